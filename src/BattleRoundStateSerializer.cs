/*
 * Converts the BattleRoundState enum to and from protobuf-net varint form. Write emits field 1 as
 * a varint that holds the member's int value, and Read takes an int back and maps it to the
 * matching member. Both accept only the three named members and raise the library's enum exception
 * for anything else.
 */
namespace view
{
	public class BattleRoundStateSerializer
	{
		public static void Write(BattleRoundState value, global::ProtoBuf.ProtoWriter dest)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// Each known member is written as its cast int. An undeclared value, such as one made
			// by casting an arbitrary int, falls through to the else branch.
			if(value == BattleRoundState.BattleRoundState_Wait)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32((int)view.BattleRoundState.BattleRoundState_Wait, dest);
			}
			else if(value == BattleRoundState.BattleRoundState_Fight)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32((int)view.BattleRoundState.BattleRoundState_Fight, dest);
			}
			else if(value == BattleRoundState.BattleRoundState_Finsh)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32((int)view.BattleRoundState.BattleRoundState_Finsh, dest);
			}
			else
			{
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			}
			return;
		}

		public static view.BattleRoundState Read(view.BattleRoundState value, global::ProtoBuf.ProtoReader source)
		{
			view.BattleRoundState val = default(view.BattleRoundState);
			int num = source.ReadInt32();
			if(num == (int)view.BattleRoundState.BattleRoundState_Wait)
			{
				val = BattleRoundState.BattleRoundState_Wait;
			}
			else if(num == (int)view.BattleRoundState.BattleRoundState_Fight)
			{
				val = BattleRoundState.BattleRoundState_Fight;
			}
			else if(num == (int)view.BattleRoundState.BattleRoundState_Finsh)
			{
				val = BattleRoundState.BattleRoundState_Finsh;
			}
			else
			{
				source.ThrowEnumException(typeof(view.BattleRoundState), num);
			}
			return val;
		}
	}
}
