/*
 * Converts PBEvaluationConditionType values to and from protobuf integer codes through
 * protobuf-net's ProtoWriter and ProtoReader. Write emits field 1 as a varint holding codes 1 to
 * 5, and Read maps those same codes back, so the two chains must stay in step.
 */
using ProtoBuf;
namespace user_configs
{
    public class PBEvaluationConditionTypeSerializer
    {
        public static void Write(PBEvaluationConditionType inValue, ProtoWriter protoWriter)
        {
            // The header goes out before the value is checked, so an unmapped value throws after
            // the header is already written.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
            if(inValue == PBEvaluationConditionType.INVALID_CONDITION_TYPE)
            {
                // Codes follow the order of this chain; for example, CURRENT_SCHOOL_CONDITION_TYPE
                // becomes 3.
                ProtoWriter.WriteInt32(1, protoWriter);
            }
            else if(inValue == PBEvaluationConditionType.NO_LIMIT_SCHOOL_CONDITION_TYPE)
            {
                ProtoWriter.WriteInt32(2, protoWriter);
            }
            else if(inValue == PBEvaluationConditionType.CURRENT_SCHOOL_CONDITION_TYPE)
            {
                ProtoWriter.WriteInt32(3, protoWriter);
            }
            else if(inValue == PBEvaluationConditionType.CHINA_MIDDLE_EXAM_CONDITION_TYPE)
            {
                ProtoWriter.WriteInt32(4, protoWriter);
            }
            else if(inValue == PBEvaluationConditionType.CHINA_HIGH_EXAM_CONDITION_TYPE)
            {
                ProtoWriter.WriteInt32(5, protoWriter);
            }
            else
            {
                // Any value other than the five listed ones raises an exception instead of writing
                // a code.
                ProtoWriter.ThrowEnumException(protoWriter, inValue);
            }
        }

        public static PBEvaluationConditionType Read(PBEvaluationConditionType inValue, ProtoReader protoReader)
        {
            PBEvaluationConditionType returnResult = default(PBEvaluationConditionType);
            // Reads only the value and no field header, unlike Write, which writes one.
            int enumValue = protoReader.ReadInt32();
            if(enumValue == 1)
            {
                returnResult = PBEvaluationConditionType.INVALID_CONDITION_TYPE;
            }
            else if(enumValue == 2)
            {
                returnResult = PBEvaluationConditionType.NO_LIMIT_SCHOOL_CONDITION_TYPE;
            }
            else if(enumValue == 3)
            {
                returnResult = PBEvaluationConditionType.CURRENT_SCHOOL_CONDITION_TYPE;
            }
            else if(enumValue == 4)
            {
                returnResult = PBEvaluationConditionType.CHINA_MIDDLE_EXAM_CONDITION_TYPE;
            }
            else if(enumValue == 5)
            {
                returnResult = PBEvaluationConditionType.CHINA_HIGH_EXAM_CONDITION_TYPE;
            }
            else
            {
                // An unknown code, such as 0 or 6, throws here, so only codes 1 to 5 reach the
                // return.
                protoReader.ThrowEnumException(typeof(PBEvaluationConditionType), enumValue);
            }

            return returnResult;
        }
    }
}
