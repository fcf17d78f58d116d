/*
 * Converts PBActivityConf.PBActivityType values to and from protobuf wire form with protobuf-net.
 * It accepts only a fixed list of 43 codes: 1001–1027, 1035–1048, 1100 and 1101. Write emits a
 * field-1 varint header and then the numeric code. Read expects the caller to have consumed the
 * field header already, so it reads only the varint. The two methods carry the same case list, so
 * a code added to one must be added to the other, or a value that writes without error will fail
 * to read back, or the reverse.
 */
namespace userconfigs
{
    using ProtoBuf;
    using ProtoBuf.Meta;
    /// <summary>
    /// Stateless holder of static methods, so it needs no instance and shares nothing between
    /// calls.
    /// </summary>
    public class PBActivityConfPBActivityTypeSerializer
    {
/// <summary>
/// Writes the enum as protobuf field 1. For example, value 1001 produces the tag byte 0x08 followed
/// by the varint bytes 0xE9 0x07, because 1001 is 7×128 + 105.
/// </summary>
public static void Write (PBActivityConf.PBActivityType value, ProtoWriter writer)
{
// The tag is (field 1 << 3) | wire type 0, which is the single byte 0x08. It goes out before the
// switch, so it is already in the writer's output before the value is checked.
ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
// Each accepted enum member is written as the same integer it holds. Any value not listed,
// including those in the gaps between 1027 and 1035 and between 1048 and 1100, goes to the default
// branch.
switch(value)
{
case (PBActivityConf.PBActivityType)(1001):
ProtoWriter.WriteInt32(1001, writer);
break;
case (PBActivityConf.PBActivityType)(1002):
ProtoWriter.WriteInt32(1002, writer);
break;
case (PBActivityConf.PBActivityType)(1003):
ProtoWriter.WriteInt32(1003, writer);
break;
case (PBActivityConf.PBActivityType)(1004):
ProtoWriter.WriteInt32(1004, writer);
break;
case (PBActivityConf.PBActivityType)(1005):
ProtoWriter.WriteInt32(1005, writer);
break;
case (PBActivityConf.PBActivityType)(1006):
ProtoWriter.WriteInt32(1006, writer);
break;
case (PBActivityConf.PBActivityType)(1007):
ProtoWriter.WriteInt32(1007, writer);
break;
case (PBActivityConf.PBActivityType)(1008):
ProtoWriter.WriteInt32(1008, writer);
break;
case (PBActivityConf.PBActivityType)(1009):
ProtoWriter.WriteInt32(1009, writer);
break;
case (PBActivityConf.PBActivityType)(1010):
ProtoWriter.WriteInt32(1010, writer);
break;
case (PBActivityConf.PBActivityType)(1011):
ProtoWriter.WriteInt32(1011, writer);
break;
case (PBActivityConf.PBActivityType)(1012):
ProtoWriter.WriteInt32(1012, writer);
break;
case (PBActivityConf.PBActivityType)(1013):
ProtoWriter.WriteInt32(1013, writer);
break;
case (PBActivityConf.PBActivityType)(1014):
ProtoWriter.WriteInt32(1014, writer);
break;
case (PBActivityConf.PBActivityType)(1015):
ProtoWriter.WriteInt32(1015, writer);
break;
case (PBActivityConf.PBActivityType)(1016):
ProtoWriter.WriteInt32(1016, writer);
break;
case (PBActivityConf.PBActivityType)(1017):
ProtoWriter.WriteInt32(1017, writer);
break;
case (PBActivityConf.PBActivityType)(1018):
ProtoWriter.WriteInt32(1018, writer);
break;
case (PBActivityConf.PBActivityType)(1019):
ProtoWriter.WriteInt32(1019, writer);
break;
case (PBActivityConf.PBActivityType)(1020):
ProtoWriter.WriteInt32(1020, writer);
break;
case (PBActivityConf.PBActivityType)(1021):
ProtoWriter.WriteInt32(1021, writer);
break;
case (PBActivityConf.PBActivityType)(1022):
ProtoWriter.WriteInt32(1022, writer);
break;
case (PBActivityConf.PBActivityType)(1023):
ProtoWriter.WriteInt32(1023, writer);
break;
case (PBActivityConf.PBActivityType)(1024):
ProtoWriter.WriteInt32(1024, writer);
break;
case (PBActivityConf.PBActivityType)(1025):
ProtoWriter.WriteInt32(1025, writer);
break;
case (PBActivityConf.PBActivityType)(1026):
ProtoWriter.WriteInt32(1026, writer);
break;
case (PBActivityConf.PBActivityType)(1027):
ProtoWriter.WriteInt32(1027, writer);
break;
// The accepted codes jump here from 1027 to 1035, so 1028 through 1034 are rejected.
case (PBActivityConf.PBActivityType)(1035):
ProtoWriter.WriteInt32(1035, writer);
break;
case (PBActivityConf.PBActivityType)(1036):
ProtoWriter.WriteInt32(1036, writer);
break;
case (PBActivityConf.PBActivityType)(1037):
ProtoWriter.WriteInt32(1037, writer);
break;
case (PBActivityConf.PBActivityType)(1038):
ProtoWriter.WriteInt32(1038, writer);
break;
case (PBActivityConf.PBActivityType)(1039):
ProtoWriter.WriteInt32(1039, writer);
break;
case (PBActivityConf.PBActivityType)(1040):
ProtoWriter.WriteInt32(1040, writer);
break;
case (PBActivityConf.PBActivityType)(1041):
ProtoWriter.WriteInt32(1041, writer);
break;
case (PBActivityConf.PBActivityType)(1042):
ProtoWriter.WriteInt32(1042, writer);
break;
case (PBActivityConf.PBActivityType)(1043):
ProtoWriter.WriteInt32(1043, writer);
break;
case (PBActivityConf.PBActivityType)(1044):
ProtoWriter.WriteInt32(1044, writer);
break;
case (PBActivityConf.PBActivityType)(1045):
ProtoWriter.WriteInt32(1045, writer);
break;
case (PBActivityConf.PBActivityType)(1046):
ProtoWriter.WriteInt32(1046, writer);
break;
case (PBActivityConf.PBActivityType)(1047):
ProtoWriter.WriteInt32(1047, writer);
break;
case (PBActivityConf.PBActivityType)(1048):
ProtoWriter.WriteInt32(1048, writer);
break;
// The accepted codes jump here from 1048 to 1100, so 1049 through 1099 are rejected.
case (PBActivityConf.PBActivityType)(1100):
ProtoWriter.WriteInt32(1100, writer);
break;
case (PBActivityConf.PBActivityType)(1101):
ProtoWriter.WriteInt32(1101, writer);
break;
default:
// protobuf-net raises its enum exception for the unlisted value, so nothing follows the header
// that was already written.
ProtoWriter.ThrowEnumException(writer, value);
break;
}
}
/// <summary>
/// Decodes one enum value from the reader's current field and returns it. Only codes in the same
/// list that Write accepts are returned.
/// </summary>
public static PBActivityConf.PBActivityType Read (PBActivityConf.PBActivityType value, ProtoReader reader)
{
PBActivityConf.PBActivityType result;
int enumValue;
// Reads only the varint payload. The field header must already have been read by the caller.
enumValue = reader.ReadInt32();
// Checks the raw integer against the accepted codes. For example, 1036 maps back to the member
// with value 1036, while 1030 falls to the default branch.
switch(enumValue)
{
case 1001:
result = (PBActivityConf.PBActivityType)(1001);
break;
case 1002:
result = (PBActivityConf.PBActivityType)(1002);
break;
case 1003:
result = (PBActivityConf.PBActivityType)(1003);
break;
case 1004:
result = (PBActivityConf.PBActivityType)(1004);
break;
case 1005:
result = (PBActivityConf.PBActivityType)(1005);
break;
case 1006:
result = (PBActivityConf.PBActivityType)(1006);
break;
case 1007:
result = (PBActivityConf.PBActivityType)(1007);
break;
case 1008:
result = (PBActivityConf.PBActivityType)(1008);
break;
case 1009:
result = (PBActivityConf.PBActivityType)(1009);
break;
case 1010:
result = (PBActivityConf.PBActivityType)(1010);
break;
case 1011:
result = (PBActivityConf.PBActivityType)(1011);
break;
case 1012:
result = (PBActivityConf.PBActivityType)(1012);
break;
case 1013:
result = (PBActivityConf.PBActivityType)(1013);
break;
case 1014:
result = (PBActivityConf.PBActivityType)(1014);
break;
case 1015:
result = (PBActivityConf.PBActivityType)(1015);
break;
case 1016:
result = (PBActivityConf.PBActivityType)(1016);
break;
case 1017:
result = (PBActivityConf.PBActivityType)(1017);
break;
case 1018:
result = (PBActivityConf.PBActivityType)(1018);
break;
case 1019:
result = (PBActivityConf.PBActivityType)(1019);
break;
case 1020:
result = (PBActivityConf.PBActivityType)(1020);
break;
case 1021:
result = (PBActivityConf.PBActivityType)(1021);
break;
case 1022:
result = (PBActivityConf.PBActivityType)(1022);
break;
case 1023:
result = (PBActivityConf.PBActivityType)(1023);
break;
case 1024:
result = (PBActivityConf.PBActivityType)(1024);
break;
case 1025:
result = (PBActivityConf.PBActivityType)(1025);
break;
case 1026:
result = (PBActivityConf.PBActivityType)(1026);
break;
case 1027:
result = (PBActivityConf.PBActivityType)(1027);
break;
case 1035:
result = (PBActivityConf.PBActivityType)(1035);
break;
case 1036:
result = (PBActivityConf.PBActivityType)(1036);
break;
case 1037:
result = (PBActivityConf.PBActivityType)(1037);
break;
case 1038:
result = (PBActivityConf.PBActivityType)(1038);
break;
case 1039:
result = (PBActivityConf.PBActivityType)(1039);
break;
case 1040:
result = (PBActivityConf.PBActivityType)(1040);
break;
case 1041:
result = (PBActivityConf.PBActivityType)(1041);
break;
case 1042:
result = (PBActivityConf.PBActivityType)(1042);
break;
case 1043:
result = (PBActivityConf.PBActivityType)(1043);
break;
case 1044:
result = (PBActivityConf.PBActivityType)(1044);
break;
case 1045:
result = (PBActivityConf.PBActivityType)(1045);
break;
case 1046:
result = (PBActivityConf.PBActivityType)(1046);
break;
case 1047:
result = (PBActivityConf.PBActivityType)(1047);
break;
case 1048:
result = (PBActivityConf.PBActivityType)(1048);
break;
case 1100:
result = (PBActivityConf.PBActivityType)(1100);
break;
case 1101:
result = (PBActivityConf.PBActivityType)(1101);
break;
default:
// Raises protobuf-net's enum exception naming the enum type and the unrecognised integer.
reader.ThrowEnumException(typeof (PBActivityConf.PBActivityType), enumValue);
// This assignment is never reached after the throw. C# still requires result to be definitely
// assigned on every path before the return, because the compiler cannot see that the call above
// throws.
result = default(PBActivityConf.PBActivityType);
break;
}
// The result is always one of the listed codes, because every other input ends in the exception.
return result;
}
    }
}
