namespace view
{
    /// <summary>
    /// The PBViewUserBagItem message, as PBViewUserBagItemSerializer reads and writes it.
    /// </summary>
    public class PBViewUserBagItem : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        public long id;
        public int gid;
        public int count;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
