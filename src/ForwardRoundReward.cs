using System.Collections.Generic;

namespace view
{
    /// <summary>
    /// The ForwardRoundReward message, as ForwardRoundRewardSerializer reads and writes it.
    /// </summary>
    public class ForwardRoundReward : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        public readonly List<PBViewReward> roundReward = new List<PBViewReward>();

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
