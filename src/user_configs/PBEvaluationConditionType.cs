namespace user_configs
{
    /// <summary>
    /// The members that PBEvaluationConditionTypeSerializer writes and reads. Their own values run
    /// from 0; the serializer maps them to the wire numbers 1 to 5.
    /// </summary>
    public enum PBEvaluationConditionType
    {
        INVALID_CONDITION_TYPE = 0,
        NO_LIMIT_SCHOOL_CONDITION_TYPE = 1,
        CURRENT_SCHOOL_CONDITION_TYPE = 2,
        CHINA_MIDDLE_EXAM_CONDITION_TYPE = 3,
        CHINA_HIGH_EXAM_CONDITION_TYPE = 4,
    }
}
