/*
 * Holds one fragment record as four value fields, each paired with a Specified flag; anything else
 * goes to extensionObject.
 */
namespace view
{
    /// <summary>
    /// The PBViewEquipFragment message, as PBViewEquipFragmentSerializer reads and writes it.
    /// </summary>
    public class PBViewEquipFragment : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        public long id;
        public bool idSpecified;
        public long userId;
        public bool userIdSpecified;
        public int gid;
        public bool gidSpecified;
        /// <summary>
        /// count is an int, so it holds at most 2147483647.
        /// </summary>
        public int count;
        public bool countSpecified;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
