/*
 * Holds bet totals for one pairing as mirrored left and right fields, with a user id, total gold
 * and bet count per side, plus vsId; each has a Specified flag.
 */
namespace view
{
    /// <summary>
    /// The PBViewServerForwardBattleBetInfo message, as PBViewServerForwardBattleBetInfoSerializer reads and writes it.
    /// </summary>
    public class PBViewServerForwardBattleBetInfo : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        public long leftUser;
        public bool leftUserSpecified;
        public int leftTotalGold;
        public bool leftTotalGoldSpecified;
        public int leftTotalBetCount;
        public bool leftTotalBetCountSpecified;
        public long rightUser;
        public bool rightUserSpecified;
        public int rightTotalGold;
        public bool rightTotalGoldSpecified;
        public int rightTotalBetCount;
        public bool rightTotalBetCountSpecified;
        /// <summary>
        /// example/Program.cs sets only vsId and leftTotalGold with their flags, so every other
        /// flag in that entry stays false.
        /// </summary>
        public long vsId;
        public bool vsIdSpecified;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
