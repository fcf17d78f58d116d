/*
 * Reads and writes PBViewMonthCard through protobuf-net. Its only known member is surplusDays at
 * field 1, which is written only when surplusDaysSpecified is true; all other field numbers pass
 * through as extension data.
 */
namespace view
{
    public class PBViewMonthCardSerializer
    {
        /// <summary>
        /// Instance must be non-null and exactly PBViewMonthCard. A flagged surplusDays of 30 is
        /// written as 0x08 0x1E, followed by any preserved unknown fields.
        /// </summary>
        public static void Write(PBViewMonthCard instance, ProtoBuf.ProtoWriter writer)
        {
            if (instance.GetType() != typeof(PBViewMonthCard))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (PBViewMonthCard), instance.GetType());
            if (instance.surplusDaysSpecified)
            {
                int surplusDays = instance.surplusDays;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(surplusDays, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Creates the card lazily and never returns null. With an empty stream the returned card
        /// has surplusDaysSpecified false, which keeps a missing value apart from a value of 0.
        /// </summary>
        public static PBViewMonthCard Read(PBViewMonthCard instance, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null)
                        {
                            PBViewMonthCard created = new PBViewMonthCard();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        int surplusDays = reader.ReadInt32();
                        instance.surplusDays = surplusDays;
                        instance.surplusDaysSpecified = true;
                        break;

                    default:
                        if (instance == null)
                        {
                            PBViewMonthCard created = new PBViewMonthCard();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        reader.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                PBViewMonthCard created = new PBViewMonthCard();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
    }
}
