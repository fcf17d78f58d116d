/*
 * Holds a type with a playCount and a maxCount, each an int with its own Specified flag.
 */
namespace view
{
    /// <summary>
    /// The PBViewSingleRaidInstance message, as PBViewSingleRaidInstanceSerializer reads and writes it.
    /// </summary>
    public class PBViewSingleRaidInstance : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        public int type;
        public bool typeSpecified;
        /// <summary>
        /// The type does not clamp playCount against maxCount.
        /// </summary>
        public int playCount;
        public bool playCountSpecified;
        public int maxCount;
        public bool maxCountSpecified;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
