/*
 * Holds one battle message as public fields, each scalar beside a bool flag that marks it as set,
 * since a zero in the value alone cannot say whether the field was present. The three reward lists
 * are readonly and built with the object, so a read adds to them in place. Fields with no member
 * of their own are kept in the extension object, which is made only on demand.
 */
using System.Collections.Generic;

namespace view
{
    /// <summary>
    /// The ViewForwardBattle message, as ViewForwardBattleSerializer reads and writes it.
    /// </summary>
    public class ViewForwardBattle : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stays null until GetExtensionObject is called with createIfMissing set.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Wire.Fill recognises list fields by their readonly flag, so a new list field must stay
        /// readonly for the round-trip test to fill it.
        /// </summary>
        public readonly List<PBViewReward> championReward = new List<PBViewReward>();
        public readonly List<ForwardRoundReward> roundReward = new List<ForwardRoundReward>();
        public readonly List<PBViewReward> rewardChampionServer = new List<PBViewReward>();
        public long id;
        public bool idSpecified;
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
        public int battleNumber;
        public bool battleNumberSpecified;
        public long qualifyingEndTime;
        public bool qualifyingEndTimeSpecified;
        public int qualifyingEndCountDown;
        public bool qualifyingEndCountDownSpecified;
        public long roundMatchLockTime;
        public bool roundMatchLockTimeSpecified;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
