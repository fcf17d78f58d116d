/*
 * Carries one alliance war status as public fields, with a bool Specified flag beside each scalar
 * or string; the nested layout message has no flag and stays null until assigned.
 */
namespace view
{
    /// <summary>
    /// The PBAllianceWarStatus message, as PBAllianceWarStatusSerializer reads and writes it.
    /// </summary>
    public class PBAllianceWarStatus : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null, and the shared helper creates it through the ref only when createIfMissing
        /// is true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        public long allianceId;
        public bool allianceIdSpecified;
        public string name;
        public bool nameSpecified;
        public int score;
        public bool scoreSpecified;
        public int icon;
        public bool iconSpecified;
        public PBViewAllianceWarLayout wayLayout;
        public int level;
        public bool levelSpecified;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
