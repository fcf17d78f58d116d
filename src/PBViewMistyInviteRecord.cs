/*
 * Holds one invite record as three values, each with a Specified flag; PBViewMistyFriendHelp
 * carries the same three names among its fields.
 */
namespace view
{
    /// <summary>
    /// The PBViewMistyInviteRecord message, as PBViewMistyInviteRecordSerializer reads and writes it.
    /// </summary>
    public class PBViewMistyInviteRecord : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Created lazily through GetExtensionObject.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        public long friendId;
        public bool friendIdSpecified;
        public long sendTime;
        public bool sendTimeSpecified;
        public int state;
        public bool stateSpecified;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
