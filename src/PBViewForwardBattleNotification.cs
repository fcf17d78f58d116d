/*
 * Holds one notification: an id, a textId, an ordered list of textParams strings and a
 * patternIndex. The scalars carry Specified flags; the list does not.
 */
using System.Collections.Generic;

namespace view
{
    /// <summary>
    /// The PBViewForwardBattleNotification message, as PBViewForwardBattleNotificationSerializer reads and writes it.
    /// </summary>
    public class PBViewForwardBattleNotification : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        public long id;
        public bool idSpecified;
        public string textId;
        public bool textIdSpecified;
        /// <summary>
        /// readonly fixes only the list reference; callers add or clear items, and an empty list
        /// has no flag to mark it.
        /// </summary>
        public readonly List<string> textParams = new List<string>();
        public int patternIndex;
        public bool patternIndexSpecified;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
