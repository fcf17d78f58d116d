using DataModel;
using ProtoBuf;
using ProtoBuf.Meta;
namespace view
{
  /// <summary>
  /// Maps a fragment record: id and userId as 64-bit varints on fields 1 and 2, gid and count as
  /// 32-bit varints on fields 3 and 4.
  /// </summary>
  public class PBViewEquipFragmentSerializer
  {
    public static void Write(PBViewEquipFragment obj, ProtoWriter writer)
    {
      // Subtypes are rejected so that no members beyond these four are silently lost.
      if (obj.GetType() != typeof (PBViewEquipFragment))
        TypeModel.ThrowUnexpectedSubtype(typeof (PBViewEquipFragment), obj.GetType());
      // A field is written only when its Specified flag is set, so a count of zero still goes out
      // when marked.
      if (obj.idSpecified)
      {
        long num = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(num, writer);
      }
      if (obj.userIdSpecified)
      {
        long num = obj.userId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(num, writer);
      }
      if (obj.gidSpecified)
      {
        int num = obj.gid;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      if (obj.countSpecified)
      {
        int num = obj.count;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      // Extension data kept from reading is written back after the known fields.
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Returns the given instance filled in, or a new one if obj was null.
    /// </summary>
    public static PBViewEquipFragment Read(PBViewEquipFragment obj, ProtoReader instance)
    {
      int num1;
      // Reading ends when the header number is zero or less.
      while ((num1 = instance.ReadFieldHeader()) > 0)
      {
        switch (num1)
        {
          case 1:
            // The instance is created on the first field and registered with the reader before
            // use.
            if (obj == null)
            {
              PBViewEquipFragment backingInstance = new PBViewEquipFragment();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            long num2 = instance.ReadInt64();
            obj.id = num2;
            obj.idSpecified = true;
            continue;
          case 2:
            if (obj == null)
            {
              PBViewEquipFragment backingInstance = new PBViewEquipFragment();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            long num3 = instance.ReadInt64();
            obj.userId = num3;
            obj.userIdSpecified = true;
            continue;
          case 3:
            if (obj == null)
            {
              PBViewEquipFragment backingInstance = new PBViewEquipFragment();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            int num4 = instance.ReadInt32();
            obj.gid = num4;
            obj.gidSpecified = true;
            continue;
          case 4:
            if (obj == null)
            {
              PBViewEquipFragment backingInstance = new PBViewEquipFragment();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            int num5 = instance.ReadInt32();
            obj.count = num5;
            obj.countSpecified = true;
            continue;
          // Unknown fields are saved as extension data instead of being discarded.
          default:
            if (obj == null)
            {
              PBViewEquipFragment backingInstance = new PBViewEquipFragment();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            instance.AppendExtensionData(obj);
            continue;
        }
      }
      // An empty message gives a new instance with no Specified flags set.
      if (obj == null)
      {
        PBViewEquipFragment backingInstance = new PBViewEquipFragment();
        ProtoReader.NoteObject(backingInstance, instance);
        obj = backingInstance;
      }
      return obj;
    }
  }
}
