/*
 * Holds one pairing of a left and a right user: per-side ids, servers, ranks and destiny levels,
 * plus the shared values for the pairing. Scalars carry Specified flags. playback and summary are
 * nested messages held by reference with no flag.
 */
namespace view
{
    /// <summary>
    /// The PBViewServerForwardBattleVSTable message, as PBViewServerForwardBattleVSTableSerializer reads and writes it.
    /// </summary>
    public class PBViewServerForwardBattleVSTable : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        public long leftUser;
        public bool leftUserSpecified;
        public int leftServer;
        public bool leftServerSpecified;
        public long rightUser;
        public bool rightUserSpecified;
        public int rightServer;
        public bool rightServerSpecified;
        public long vsId;
        public bool vsIdSpecified;
        public int round;
        public bool roundSpecified;
        public int state;
        public bool stateSpecified;
        /// <summary>
        /// winner has the same long type as leftUser and rightUser.
        /// </summary>
        public long winner;
        public bool winnerSpecified;
        public long id;
        public bool idSpecified;
        /// <summary>
        /// playback and summary start null; example/Program.cs gives both empty messages before
        /// writing.
        /// </summary>
        public LBE.Data.PlaybackData playback;
        /// <summary>
        /// This type comes from the back.network.pb namespace, not view.
        /// </summary>
        public back.network.pb.PBBattleSummaryMessage summary;
        public int leftRank;
        public bool leftRankSpecified;
        public int rightRank;
        public bool rightRankSpecified;
        /// <summary>
        /// battleId is a long separate from id and vsId.
        /// </summary>
        public long battleId;
        public bool battleIdSpecified;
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
