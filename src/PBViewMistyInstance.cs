/*
 * Holds the state of one instance run for a user: stage and score counters, reward and config
 * values, scene and event text, and several lists. Scalar and string fields carry a bool Specified
 * flag. The four int lists and the optText string list carry none, so an empty list is their only
 * unset state.
 */
using System.Collections.Generic;

namespace view
{
    /// <summary>
    /// The PBViewMistyInstance message, as PBViewMistyInstanceSerializer reads and writes it.
    /// </summary>
    public class PBViewMistyInstance : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        public int currentStage;
        public bool currentStageSpecified;
        public long userId;
        public bool userIdSpecified;
        public int score;
        public bool scoreSpecified;
        public int inviteCount;
        public bool inviteCountSpecified;
        public int acceptInviteCount;
        public bool acceptInviteCountSpecified;
        public int rewardIndex;
        public bool rewardIndexSpecified;
        /// <summary>
        /// fightHero and heroInfo are both List&lt;int&gt;; nothing in this type ties their lengths
        /// together.
        /// </summary>
        public readonly List<int> fightHero = new List<int>();
        public readonly List<int> heroInfo = new List<int>();
        public long opponentId;
        public bool opponentIdSpecified;
        public int type;
        public bool typeSpecified;
        public string icon;
        public bool iconSpecified;
        public int rewardScore;
        public bool rewardScoreSpecified;
        public string scene;
        public bool sceneSpecified;
        public int initUserLevel;
        public bool initUserLevelSpecified;
        public int mistyBaseConfGid;
        public bool mistyBaseConfGidSpecified;
        public int mistyLevelConfGid;
        public bool mistyLevelConfGidSpecified;
        public string eventTitle;
        public bool eventTitleSpecified;
        public readonly List<string> optText = new List<string>();
        public readonly List<int> showNpc = new List<int>();
        /// <summary>
        /// isPassAll is a bool with its own flag, so an unset field and an explicit false both hold
        /// false until the flag is checked.
        /// </summary>
        public bool isPassAll;
        public bool isPassAllSpecified;
        /// <summary>
        /// deadHero is declared last, after isPassAll, apart from the other int lists.
        /// </summary>
        public readonly List<int> deadHero = new List<int>();

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
