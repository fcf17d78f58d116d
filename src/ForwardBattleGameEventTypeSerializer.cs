/*
 * Encodes ForwardBattleGameEventType as a field 1 varint on write and decodes a varint back into
 * it on read, accepting just the three named members.
 */
namespace view
{
	public class ForwardBattleGameEventTypeSerializer
	{
		public static void Write(ForwardBattleGameEventType value, global::ProtoBuf.ProtoWriter dest)
		{
			// Writing each member as its int makes the wire value equal to the enum's declared
			// number. Renaming a member leaves the encoding unchanged, but renumbering it does
			// not.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			if(value == ForwardBattleGameEventType.FBGET_NEW_ROUND_START)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32((int)view.ForwardBattleGameEventType.FBGET_NEW_ROUND_START, dest);
			}
			else if(value == ForwardBattleGameEventType.FBGET_ROUND_REWARD)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32((int)view.ForwardBattleGameEventType.FBGET_ROUND_REWARD, dest);
			}
			else if(value == ForwardBattleGameEventType.FBGET_TOURNAMENTGAME_END)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32((int)view.ForwardBattleGameEventType.FBGET_TOURNAMENTGAME_END, dest);
			}
			else
			{
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			}
			return;
		}

		public static view.ForwardBattleGameEventType Read(view.ForwardBattleGameEventType value, global::ProtoBuf.ProtoReader source)
		{
			view.ForwardBattleGameEventType val = default(view.ForwardBattleGameEventType);
			int num = source.ReadInt32();
			if(num == (int)view.ForwardBattleGameEventType.FBGET_NEW_ROUND_START)
			{
				val = ForwardBattleGameEventType.FBGET_NEW_ROUND_START;
			}
			else if(num == (int)view.ForwardBattleGameEventType.FBGET_ROUND_REWARD)
			{
				val = ForwardBattleGameEventType.FBGET_ROUND_REWARD;
			}
			else if(num == (int)view.ForwardBattleGameEventType.FBGET_TOURNAMENTGAME_END)
			{
				val = ForwardBattleGameEventType.FBGET_TOURNAMENTGAME_END;
			}
			else
			{
				// A wire number that matches none of the three members ends here, so an unknown
				// value is never stored into the result.
				source.ThrowEnumException(typeof(view.ForwardBattleGameEventType), num);
			}
			return val;
		}
	}
}
