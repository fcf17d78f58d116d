/*
 * Holds a bet between a left and a right side as mirrored fields: for each side, icon, server and
 * name strings, bet gold and destiny level, plus shared result fields. Every field has its bool
 * Specified flag next to it.
 */
namespace view
{
    /// <summary>
    /// The PBViewForwardBattleBetInfo message, as PBViewForwardBattleBetInfoSerializer reads and writes it.
    /// </summary>
    public class PBViewForwardBattleBetInfo : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        public string leftUserIcon;
        public bool leftUserIconSpecified;
        /// <summary>
        /// leftServer and rightServer are strings here, while PBViewServerForwardBattleVSTable
        /// stores its leftServer and rightServer as int.
        /// </summary>
        public string leftServer;
        public bool leftServerSpecified;
        public string leftName;
        public bool leftNameSpecified;
        public string rightUserIcon;
        public bool rightUserIconSpecified;
        public string rightServer;
        public bool rightServerSpecified;
        public string rightName;
        public bool rightNameSpecified;
        public int leftBetGold;
        public bool leftBetGoldSpecified;
        public int rightBetGold;
        public bool rightBetGoldSpecified;
        /// <summary>
        /// leftWin and hasFighten each pair a bool value with a bool flag, so false with the flag
        /// true and false with the flag false are distinct states in memory.
        /// </summary>
        public bool leftWin;
        public bool leftWinSpecified;
        public bool hasFighten;
        public bool hasFightenSpecified;
        public int round;
        public bool roundSpecified;
        public int acheiveGold;
        public bool acheiveGoldSpecified;
        public int leftDestinyLevel;
        public bool leftDestinyLevelSpecified;
        public int rightDestinyLevel;
        public bool rightDestinyLevelSpecified;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
