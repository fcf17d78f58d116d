/*
 * Serializes the ForwardChampionRound enum and its four members as a protobuf varint in field 1,
 * and reads it back by matching the int against each member.
 */
namespace view
{
	public class ForwardChampionRoundSerializer
	{
		public static void Write(ForwardChampionRound value, global::ProtoBuf.ProtoWriter dest)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// The chain of comparisons checks members one at a time. If a member is added to the
			// enum without a branch here, Write throws for it.
			if(value == ForwardChampionRound.ECR_INIT)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32((int)view.ForwardChampionRound.ECR_INIT, dest);
			}
			else if(value == ForwardChampionRound.ECR_SET_MATCH)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32((int)view.ForwardChampionRound.ECR_SET_MATCH, dest);
			}
			else if(value == ForwardChampionRound.ECR_SET_HALF_FINAL)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32((int)view.ForwardChampionRound.ECR_SET_HALF_FINAL, dest);
			}
			else if(value == ForwardChampionRound.ECR_SET_FINAL)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32((int)view.ForwardChampionRound.ECR_SET_FINAL, dest);
			}
			else
			{
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			}
			return;
		}

		public static view.ForwardChampionRound Read(view.ForwardChampionRound value, global::ProtoBuf.ProtoReader source)
		{
			view.ForwardChampionRound val = default(view.ForwardChampionRound);
			int num = source.ReadInt32();
			// Read compares in the same order as Write. For a stored value equal to
			// ECR_SET_HALF_FINAL's int, the first two tests fail and the third assigns that
			// member.
			if(num == (int)view.ForwardChampionRound.ECR_INIT)
			{
				val = ForwardChampionRound.ECR_INIT;
			}
			else if(num == (int)view.ForwardChampionRound.ECR_SET_MATCH)
			{
				val = ForwardChampionRound.ECR_SET_MATCH;
			}
			else if(num == (int)view.ForwardChampionRound.ECR_SET_HALF_FINAL)
			{
				val = ForwardChampionRound.ECR_SET_HALF_FINAL;
			}
			else if(num == (int)view.ForwardChampionRound.ECR_SET_FINAL)
			{
				val = ForwardChampionRound.ECR_SET_FINAL;
			}
			else
			{
				source.ThrowEnumException(typeof(view.ForwardChampionRound), num);
			}
			return val;
		}
	}
}
