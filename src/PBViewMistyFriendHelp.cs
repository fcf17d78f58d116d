/*
 * Holds one help entry for a friend: the friend's details, a text id with its parameter list, and
 * send, state and invite values. Scalar and string fields each have a Specified flag; textParams
 * is a readonly list with none.
 */
using System.Collections.Generic;

namespace view
{
    /// <summary>
    /// The PBViewMistyFriendHelp message, as PBViewMistyFriendHelpSerializer reads and writes it.
    /// </summary>
    public class PBViewMistyFriendHelp : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        public long friendId;
        public bool friendIdSpecified;
        public string friendName;
        public bool friendNameSpecified;
        public int friendLevel;
        public bool friendLevelSpecified;
        public int friendStage;
        public bool friendStageSpecified;
        /// <summary>
        /// textParams sits between the friend fields and textId; its reference never changes, only
        /// its contents.
        /// </summary>
        public readonly List<string> textParams = new List<string>();
        public string textId;
        public bool textIdSpecified;
        public long sendTime;
        public bool sendTimeSpecified;
        public int state;
        public bool stateSpecified;
        public long inviteId;
        public bool inviteIdSpecified;
        public int destinyLevel;
        public bool destinyLevelSpecified;
        /// <summary>
        /// friendIcon is an int here, while PBViewForwardBattleBetInfo keeps its icons as strings.
        /// </summary>
        public int friendIcon;
        public bool friendIconSpecified;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
