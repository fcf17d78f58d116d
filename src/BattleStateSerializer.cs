/*
 * Maps the BattleState enum onto a protobuf varint and back, using the same pattern for all nine
 * named members. Write emits field header 1 with wire type Variant, followed by the member's int
 * value. Read takes an int and compares it with each member in turn. A value outside the nine
 * members is rejected in both directions through protobuf-net's enum exception instead of being
 * passed through.
 */
namespace view
{
	public class BattleStateSerializer
	{
		public static void Write(BattleState value, global::ProtoBuf.ProtoWriter dest)
		{
			// The header is written before the value is checked, so an unknown member throws after
			// field 1's header has already gone to dest.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			if(value == BattleState.EBSINIT)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32((int)view.BattleState.EBSINIT, dest);
			}
			else if(value == BattleState.EBSSTART)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32((int)view.BattleState.EBSSTART, dest);
			}
			else if(value == BattleState.EBSPLAYING)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32((int)view.BattleState.EBSPLAYING, dest);
			}
			else if(value == BattleState.EBSSTOP)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32((int)view.BattleState.EBSSTOP, dest);
			}
			else if(value == BattleState.EBSRESULT)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32((int)view.BattleState.EBSRESULT, dest);
			}
			else if(value == BattleState.EBSOVER)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32((int)view.BattleState.EBSOVER, dest);
			}
			else if(value == BattleState.EBSCLOSE)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32((int)view.BattleState.EBSCLOSE, dest);
			}
			else if(value == BattleState.EBSDIED)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32((int)view.BattleState.EBSDIED, dest);
			}
			else if(value == BattleState.EBSDISCONNETED)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32((int)view.BattleState.EBSDISCONNETED, dest);
			}
			else
			{
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			}
			return;
		}

		public static view.BattleState Read(view.BattleState value, global::ProtoBuf.ProtoReader source)
		{
			view.BattleState val = default(view.BattleState);
			// Read does not read a field header itself and starts at the varint, so the caller
			// must already have consumed the header that Write emitted.
			int num = source.ReadInt32();
			if(num == (int)view.BattleState.EBSINIT)
			{
				val = BattleState.EBSINIT;
			}
			else if(num == (int)view.BattleState.EBSSTART)
			{
				val = BattleState.EBSSTART;
			}
			else if(num == (int)view.BattleState.EBSPLAYING)
			{
				val = BattleState.EBSPLAYING;
			}
			else if(num == (int)view.BattleState.EBSSTOP)
			{
				val = BattleState.EBSSTOP;
			}
			else if(num == (int)view.BattleState.EBSRESULT)
			{
				val = BattleState.EBSRESULT;
			}
			else if(num == (int)view.BattleState.EBSOVER)
			{
				val = BattleState.EBSOVER;
			}
			else if(num == (int)view.BattleState.EBSCLOSE)
			{
				val = BattleState.EBSCLOSE;
			}
			else if(num == (int)view.BattleState.EBSDIED)
			{
				val = BattleState.EBSDIED;
			}
			else if(num == (int)view.BattleState.EBSDISCONNETED)
			{
				val = BattleState.EBSDISCONNETED;
			}
			else
			{
				source.ThrowEnumException(typeof(view.BattleState), num);
			}
			return val;
		}
	}
}
