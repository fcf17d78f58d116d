using DataModel;
using ProtoBuf;
using ProtoBuf.Meta;
namespace view
{
  /// <summary>
  /// Maps equipment fields to fixed numbers: 1 to 5, slots 0 to 3 on 9 to 12, heroId on 17, slots 4
  /// and 5 on 18 and 19, star on 20 and legend on 21.
  /// </summary>
  public class PBViewEquipSerializer
  {
    public static void Write(PBViewEquip obj, ProtoWriter writer)
    {
      // A subclass instance is refused here, because only the fields of PBViewEquip itself would
      // be written.
      if (obj.GetType() != typeof (PBViewEquip))
        TypeModel.ThrowUnexpectedSubtype(typeof (PBViewEquip), obj.GetType());
      // Each field is written only when its Specified flag is true, so a slot holding zero is
      // still sent when marked.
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
      if (obj.levelSpecified)
      {
        int num = obj.level;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      if (obj.activeSpecified)
      {
        int num = obj.active;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      // Slot numbering skips 6 to 8 and 13 to 16, and the reader expects exactly these numbers, so
      // both sides must change together.
      if (obj.slot0GidSpecified)
      {
        int num = obj.slot0Gid;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      if (obj.slot1GidSpecified)
      {
        int num = obj.slot1Gid;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      if (obj.slot2GidSpecified)
      {
        int num = obj.slot2Gid;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      if (obj.slot3GidSpecified)
      {
        int num = obj.slot3Gid;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      // heroId is a 64-bit varint, so it is read back with ReadInt64; switching one side to 32
      // bits would truncate large ids.
      if (obj.heroIdSpecified)
      {
        long num = obj.heroId;
        ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
        ProtoWriter.WriteInt64(num, writer);
      }
      // Slots 4 and 5 sit after heroId on the wire and take numbers 18 and 19, not the ones right
      // after slot 3.
      if (obj.slot4GidSpecified)
      {
        int num = obj.slot4Gid;
        ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      if (obj.slot5GidSpecified)
      {
        int num = obj.slot5Gid;
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      if (obj.starSpecified)
      {
        int num = obj.star;
        ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      if (obj.legendSpecified)
      {
        int num = obj.legend;
        ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      // Unknown fields captured on read are appended last, so they pass through unchanged.
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields in any order; a repeated field number overwrites the earlier value, and the
    /// last value read wins.
    /// </summary>
    public static PBViewEquip Read(PBViewEquip obj, ProtoReader instance)
    {
      int num1;
      // The loop stops on a header of zero, which ends the message.
      while ((num1 = instance.ReadFieldHeader()) > 0)
      {
        switch (num1)
        {
          case 1:
            // Each case creates and registers the instance lazily, so a caller passing null gets a
            // new object.
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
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
              PBViewEquip backingInstance = new PBViewEquip();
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
              PBViewEquip backingInstance = new PBViewEquip();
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
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            int num5 = instance.ReadInt32();
            obj.level = num5;
            obj.levelSpecified = true;
            continue;
          case 5:
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            int num6 = instance.ReadInt32();
            obj.active = num6;
            obj.activeSpecified = true;
            continue;
          // Field numbers here must match the writer exactly, or values land in the wrong slot or
          // fall through to extension data.
          case 9:
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            int num7 = instance.ReadInt32();
            obj.slot0Gid = num7;
            obj.slot0GidSpecified = true;
            continue;
          case 10:
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            int num8 = instance.ReadInt32();
            obj.slot1Gid = num8;
            obj.slot1GidSpecified = true;
            continue;
          case 11:
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            int num9 = instance.ReadInt32();
            obj.slot2Gid = num9;
            obj.slot2GidSpecified = true;
            continue;
          case 12:
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            int num10 = instance.ReadInt32();
            obj.slot3Gid = num10;
            obj.slot3GidSpecified = true;
            continue;
          case 17:
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            long num11 = instance.ReadInt64();
            obj.heroId = num11;
            obj.heroIdSpecified = true;
            continue;
          case 18:
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            int num12 = instance.ReadInt32();
            obj.slot4Gid = num12;
            obj.slot4GidSpecified = true;
            continue;
          case 19:
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            int num13 = instance.ReadInt32();
            obj.slot5Gid = num13;
            obj.slot5GidSpecified = true;
            continue;
          case 20:
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            int num14 = instance.ReadInt32();
            obj.star = num14;
            obj.starSpecified = true;
            continue;
          case 21:
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            int num15 = instance.ReadInt32();
            obj.legend = num15;
            obj.legendSpecified = true;
            continue;
          // Any other field number is stored as extension data so that writing the object again
          // keeps it.
          default:
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            instance.AppendExtensionData(obj);
            continue;
        }
      }
      // With no fields at all, a fresh instance is returned rather than null.
      if (obj == null)
      {
        PBViewEquip backingInstance = new PBViewEquip();
        ProtoReader.NoteObject(backingInstance, instance);
        obj = backingInstance;
      }
      return obj;
    }
  }
}
