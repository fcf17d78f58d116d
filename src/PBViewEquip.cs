/*
 * Describes one equipment item as public value fields, each with a bool Specified flag beside it,
 * plus extensionObject for fields this type does not declare.
 */
namespace view
{
    /// <summary>
    /// The PBViewEquip message, as PBViewEquipSerializer reads and writes it.
    /// </summary>
    public class PBViewEquip : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        public long id;
        public bool idSpecified;
        public long userId;
        public bool userIdSpecified;
        public int gid;
        public bool gidSpecified;
        public int level;
        public bool levelSpecified;
        public int active;
        public bool activeSpecified;
        /// <summary>
        /// Slot fields run from slot0Gid to slot5Gid, but slot4Gid and slot5Gid are declared after
        /// heroId, apart from slots 0 to 3.
        /// </summary>
        public int slot0Gid;
        public bool slot0GidSpecified;
        public int slot1Gid;
        public bool slot1GidSpecified;
        public int slot2Gid;
        public bool slot2GidSpecified;
        public int slot3Gid;
        public bool slot3GidSpecified;
        /// <summary>
        /// heroId is a long like id and userId, while the other values are int.
        /// </summary>
        public long heroId;
        public bool heroIdSpecified;
        public int slot4Gid;
        public bool slot4GidSpecified;
        public int slot5Gid;
        public bool slot5GidSpecified;
        public int star;
        public bool starSpecified;
        public int legend;
        public bool legendSpecified;

        /// <summary>
        /// Explicit implementation, reachable only through an IExtensible reference; storage in
        /// extensionObject is created only when createIfMissing is true.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
