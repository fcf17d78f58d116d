/*
 * Holds a user's bet on a left and a right side: name, icon and server strings for each side, plus
 * betGold and achieveGold, each with its Specified flag.
 */
namespace view
{
    /// <summary>
    /// The PBViewUserBetInfo message, as PBViewUserBetInfoSerializer reads and writes it.
    /// </summary>
    public class PBViewUserBetInfo : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        public string leftName;
        public bool leftNameSpecified;
        /// <summary>
        /// leftIcon and rightIcon are strings, as in PBViewForwardBattleBetInfo, while
        /// PBViewMistyFriendHelp keeps its icon as an int.
        /// </summary>
        public string leftIcon;
        public bool leftIconSpecified;
        public string leftServer;
        public bool leftServerSpecified;
        public string rightName;
        public bool rightNameSpecified;
        public string rightIcon;
        public bool rightIconSpecified;
        public string rightServer;
        public bool rightServerSpecified;
        /// <summary>
        /// betGold and achieveGold are ints, so each is bounded by 2147483647.
        /// </summary>
        public int betGold;
        public bool betGoldSpecified;
        public int achieveGold;
        public bool achieveGoldSpecified;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
