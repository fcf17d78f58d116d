/*
 * Holds a bag's capacity and its items as a list of PBViewUserBagItem.
 */
using System.Collections.Generic;

namespace view
{
    /// <summary>
    /// The PBViewUserBag message, as PBViewUserBagSerializer reads and writes it.
    /// </summary>
    public class PBViewUserBag : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// capacity has no Specified flag, and nothing here keeps items.Count within capacity.
        /// </summary>
        public int capacity;
        public readonly List<PBViewUserBagItem> items = new List<PBViewUserBagItem>();

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
