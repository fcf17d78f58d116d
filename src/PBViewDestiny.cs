/*
 * Holds a destiny record as three public value fields, each paired with its Specified flag, plus
 * extensionObject for undeclared fields.
 */
namespace view
{
    /// <summary>
    /// The PBViewDestiny message, as PBViewDestinySerializer reads and writes it.
    /// </summary>
    public class PBViewDestiny : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null until GetExtensionObject is called with createIfMissing true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        public long userId;
        public bool userIdSpecified;
        public int battleStar;
        public bool battleStarSpecified;
        public int level;
        public bool levelSpecified;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
