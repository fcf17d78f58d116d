/*
 * Holds the server-side battle message: scalars each paired with a Specified flag, and six
 * readonly lists of nested messages, among them a VS table, bet states and a ranking. The
 * round-trip test fills every field and expects each one back. The wire tests expect three more
 * things: a value set without its flag is not written, a read into an existing object adds to its
 * lists rather than replacing them, and unknown fields survive a read and a write, nested ones
 * included.
 */
using System.Collections.Generic;

namespace view
{
    /// <summary>
    /// The ViewServerForwardBattle message, as ViewServerForwardBattleSerializer reads and writes it.
    /// </summary>
    public class ViewServerForwardBattle : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        public long id;
        /// <summary>
        /// Setting id without idSpecified leaves it off the wire; WireRules expects no bytes at all
        /// for a battle with only id and confId set.
        /// </summary>
        public bool idSpecified;
        public int confId;
        public bool confIdSpecified;
        public int battleIndex;
        public bool battleIndexSpecified;
        public long startTime;
        public bool startTimeSpecified;
        public long top8Time;
        public bool top8TimeSpecified;
        public long top4Time;
        public bool top4TimeSpecified;
        public long top2Time;
        public bool top2TimeSpecified;
        public long finalTime;
        public bool finalTimeSpecified;
        public long endTime;
        public bool endTimeSpecified;
        public int state;
        public bool stateSpecified;
        public int round;
        public bool roundSpecified;
        public int championRoundState;
        public bool championRoundStateSpecified;
        public int battleNumber;
        public bool battleNumberSpecified;
        public long championUser;
        public bool championUserSpecified;
        public int championServerId;
        public bool championServerIdSpecified;
        /// <summary>
        /// A true championNameSpecified with a null name still writes nothing, as WireRules
        /// expects.
        /// </summary>
        public string championName;
        public bool championNameSpecified;
        public long qualifyingEndTime;
        public bool qualifyingEndTimeSpecified;
        public readonly List<PBViewReward> championReward = new List<PBViewReward>();
        public readonly List<ForwardRoundReward> roundReward = new List<ForwardRoundReward>();
        public readonly List<PBViewReward> rewardChampionServer = new List<PBViewReward>();
        public readonly List<PBViewServerForwardBattleVSTable> vsTable = new List<PBViewServerForwardBattleVSTable>();
        public readonly List<PBViewServerForwardBattleBetInfo> betStatus = new List<PBViewServerForwardBattleBetInfo>();
        public readonly List<PBForwardBattleRankItem> battleRank = new List<PBForwardBattleRankItem>();
        public long roundMatchLockTime;
        public bool roundMatchLockTimeSpecified;
        public long stateChangeTime;
        public bool stateChangeTimeSpecified;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
