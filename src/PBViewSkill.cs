/*
 * Holds one skill record: ids, gid and level, with active and position kept twice, once plain and
 * once as a PVP pair. Every value field has its Specified flag.
 */
namespace view
{
    /// <summary>
    /// The PBViewSkill message, as PBViewSkillSerializer reads and writes it.
    /// </summary>
    public class PBViewSkill : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        public long id;
        public bool idSpecified;
        public long userId;
        public bool userIdSpecified;
        public int gid;
        public bool gidSpecified;
        public int level;
        public bool levelSpecified;
        public int active;
        public bool activeSpecified;
        public int position;
        public bool positionSpecified;
        /// <summary>
        /// activePVP and positionPVP are separate from active and position, so setting one pair
        /// leaves the other untouched.
        /// </summary>
        public int activePVP;
        public bool activePVPSpecified;
        public int positionPVP;
        public bool positionPVPSpecified;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
