namespace userconfigs
{
    /// <summary>
    /// Holds the activity types. PBActivityConfPBActivityTypeSerializer names each value by number
    /// only (1001 to 1027, 1035 to 1048, 1100 and 1101), so the enum declares no names.
    /// </summary>
    public class PBActivityConf
    {
        public enum PBActivityType
        {
        }
    }
}
