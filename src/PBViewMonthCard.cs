namespace view
{
    /// <summary>
    /// The PBViewMonthCard message, as PBViewMonthCardSerializer reads and writes it.
    /// </summary>
    public class PBViewMonthCard : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        public int surplusDays;
        public bool surplusDaysSpecified;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
