namespace view
{
    /// <summary>
    /// The PBViewSoldierLevel message, as PBViewSoldierLevelSerializer reads and writes it.
    /// </summary>
    public class PBViewSoldierLevel : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        public int soldier;
        public bool soldierSpecified;
        public int level;
        public bool levelSpecified;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
