/*
 * Writes and reads the ForwardRoundReward message, whose only known field is the repeated
 * roundReward at field 1. Each PBViewReward is encoded as a length-delimited sub-message by
 * PBViewRewardSerializer. Other field numbers are kept as extension data on read and appended
 * again on write. Read always returns an instance and creates one on first use.
 */
namespace view
{
	public class ForwardRoundRewardSerializer
	{
		public static void Write(ForwardRoundReward obj, global::ProtoBuf.ProtoWriter writer)
		{
			// Only the exact type is accepted; a derived type triggers protobuf-net's
			// unexpected-subtype error.
			if(obj.GetType() != typeof(ForwardRoundReward))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ForwardRoundReward), obj.GetType());
			}
			global::System.Collections.Generic.List<PBViewReward> roundReward = obj.roundReward;
			if(roundReward != null)
			{
				using(global::System.Collections.Generic.List<PBViewReward>.Enumerator enumerator = roundReward.GetEnumerator())
				{
					while(enumerator.MoveNext())
					{
						PBViewReward current = enumerator.Current;
						// Each element gets its own field-1 header and its own
						// StartSubItem/EndSubItem pair, so the list is written unpacked. A null
						// list writes nothing.
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
						PBViewRewardSerializer.Write(current, writer);
						global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		public static view.ForwardRoundReward Read(view.ForwardRoundReward instance, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while((num = reader.ReadFieldHeader()) > 0)
			{
				if(num != 1)
				{
					if(instance == null)
					{
						instance = new ForwardRoundReward();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					reader.AppendExtensionData(instance);
				}
				else
				{
					if(instance == null)
					{
						instance = new ForwardRoundReward();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					global::System.Collections.Generic.List<PBViewReward> roundReward = instance.roundReward;
					if(roundReward == null)
					{
						roundReward = new global::System.Collections.Generic.List<PBViewReward>();
					}
					// After the first element, TryReadFieldHeader keeps reading elements while the
					// next header is also field 1, so a run of consecutive entries is consumed in
					// one pass.
					int fieldNumber = reader.FieldNumber;
					do
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						PBViewReward item = PBViewRewardSerializer.Read(null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						roundReward.Add(item);
					}
					while(reader.TryReadFieldHeader(fieldNumber));
				}
			}
			if(instance == null)
			{
				instance = new ForwardRoundReward();
				global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
			}
			return instance;
		}
	}
}
