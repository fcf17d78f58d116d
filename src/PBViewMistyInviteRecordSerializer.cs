/*
 * Serializes PBViewMistyInviteRecord with protobuf-net using only field numbers 1, 8 and 9, which
 * hold friendId, sendTime and state. Each field is written only when its Specified flag is set.
 * Read fills or creates the record field by field. Any other number, including 2 through 7, is
 * kept as extension data and written back after the known fields.
 */
namespace view
{
    public class PBViewMistyInviteRecordSerializer
    {
        /// <summary>
        /// Instance must be non-null and exactly this type. Its three fields go out as varints in
        /// the order 1, 8, 9, with tags 0x08, 0x40 and 0x48.
        /// </summary>
        public static void Write(PBViewMistyInviteRecord instance, ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(PBViewMistyInviteRecord))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (PBViewMistyInviteRecord), instance.GetType());
            if (instance.friendIdSpecified)
            {
                long friendId = instance.friendId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(friendId, writer);
            }
            if (instance.sendTimeSpecified)
            {
                long sendTime = instance.sendTime;
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(sendTime, writer);
            }
            if (instance.stateSpecified)
            {
                // state is a plain int32 varint, so a negative value takes ten bytes on the wire.
                int state = instance.state;
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(state, writer);
            }
            // Unknown fields stored by Read are appended last, preserving them across a round
            // trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Returns the passed record updated in place, or a new one created on the first field or
        /// at the end, so the result is never null. A field number that repeats overwrites the
        /// earlier value, leaving the last one.
        /// </summary>
        public static PBViewMistyInviteRecord Read(PBViewMistyInviteRecord instance, ProtoBuf.ProtoReader reader)
        {
            int field;
            long longValue;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null)
                        {
                            PBViewMistyInviteRecord created = new PBViewMistyInviteRecord();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        longValue = reader.ReadInt64();
                        instance.friendId = longValue;
                        instance.friendIdSpecified = true;
                        break;

                    case 8:
                        if (instance == null)
                        {
                            PBViewMistyInviteRecord created = new PBViewMistyInviteRecord();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        longValue = reader.ReadInt64();
                        instance.sendTime = longValue;
                        instance.sendTimeSpecified = true;
                        break;

                    case 9:
                        if (instance == null)
                        {
                            PBViewMistyInviteRecord created = new PBViewMistyInviteRecord();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        int state = reader.ReadInt32();
                        instance.state = state;
                        instance.stateSpecified = true;
                        break;

                    // Unmatched numbers go into extension data on the record, created first if
                    // needed, so Write can emit them again.
                    default:
                        if (instance == null)
                        {
                            PBViewMistyInviteRecord created = new PBViewMistyInviteRecord();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        reader.AppendExtensionData(instance);
                        break;
                }
            }
            // Empty input still yields a record, one whose three Specified flags are all false.
            if (instance == null)
            {
                PBViewMistyInviteRecord created = new PBViewMistyInviteRecord();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
    }
}
