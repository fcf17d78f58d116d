/*
 * Holds army data as two int lists plus version, sex, destinyLevel and name, each with a Specified
 * flag.
 */
using System.Collections.Generic;

namespace view
{
    /// <summary>
    /// The PBViewUserArmyData message, as PBViewUserArmyDataSerializer reads and writes it.
    /// </summary>
    public class PBViewUserArmyData : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Both lists are readonly references filled by Add; neither has a flag, and nothing here
        /// ties their lengths together.
        /// </summary>
        public readonly List<int> armyData = new List<int>();
        public int version;
        public bool versionSpecified;
        public int sex;
        public bool sexSpecified;
        public readonly List<int> powerList = new List<int>();
        public int destinyLevel;
        public bool destinyLevelSpecified;
        public string name;
        public bool nameSpecified;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
