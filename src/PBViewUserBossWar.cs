/*
 * Holds a user's boss war progress: int counters, two int lists, a gotRankReward bool and two long
 * times. Scalars pair with Specified flags; the lists have none.
 */
using System.Collections.Generic;

namespace view
{
    /// <summary>
    /// The PBViewUserBossWar message, as PBViewUserBossWarSerializer reads and writes it.
    /// </summary>
    public class PBViewUserBossWar : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        public int dps;
        public bool dpsSpecified;
        public int score;
        public bool scoreSpecified;
        public int rank;
        public bool rankSpecified;
        /// <summary>
        /// getRewardStatus is an int while gotRankReward is a bool, and each has its own flag.
        /// </summary>
        public int getRewardStatus;
        public bool getRewardStatusSpecified;
        public readonly List<int> killedBoss = new List<int>();
        public bool gotRankReward;
        public bool gotRankRewardSpecified;
        public readonly List<int> lastBeatBoss = new List<int>();
        /// <summary>
        /// lastDeadTime and lastDeadCDTime are longs; the type does not relate one to the other.
        /// </summary>
        public long lastDeadTime;
        public bool lastDeadTimeSpecified;
        public long lastDeadCDTime;
        public bool lastDeadCDTimeSpecified;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
