/*
 * Holds one buy record: gid, level, dailyCount and totalCount, each an int with a Specified flag.
 */
namespace view
{
    /// <summary>
    /// The PBViewUserBuyRecord message, as PBViewUserBuyRecordSerializer reads and writes it.
    /// </summary>
    public class PBViewUserBuyRecord : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        public int gid;
        public bool gidSpecified;
        public int level;
        public bool levelSpecified;
        /// <summary>
        /// Nothing in this type keeps dailyCount at or below totalCount, or resets dailyCount.
        /// </summary>
        public int dailyCount;
        public bool dailyCountSpecified;
        public int totalCount;
        public bool totalCountSpecified;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
