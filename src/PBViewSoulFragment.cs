namespace view
{
    /// <summary>
    /// The PBViewSoulFragment message, as PBViewSoulFragmentSerializer reads and writes it.
    /// </summary>
    public class PBViewSoulFragment : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        public int gid;
        public int count;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
