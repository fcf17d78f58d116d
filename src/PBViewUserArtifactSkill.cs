/*
 * Holds a gid and level pair, each an int with its Specified flag, plus extensionObject for
 * undeclared fields.
 */
namespace view
{
    /// <summary>
    /// The PBViewUserArtifactSkill message, as PBViewUserArtifactSkillSerializer reads and writes it.
    /// </summary>
    public class PBViewUserArtifactSkill : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stays null until GetExtensionObject is called with createIfMissing true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        public int gid;
        public bool gidSpecified;
        public int level;
        public bool levelSpecified;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
