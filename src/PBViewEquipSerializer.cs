/*
 * Serializes PBViewEquip to and from protobuf with protobuf-net, handling 14 known members under
 * field numbers 1–5, 9–12 and 17–21. Write checks the exact type and then emits each member whose
 * Specified flag is set as a varint, in ascending field-number order. It finishes with the unknown
 * fields stored on the object. Read loops over field headers, creates the object on the first one,
 * assigns the matching member and sets its Specified flag. Numbers in the gaps (6–8, 13–16) and
 * above 21 go to the default case and are kept as extension data, so Write re-emits them after the
 * known fields.
 */
using DataModel;
using ProtoBuf;
using ProtoBuf.Meta;
namespace view
{
  public class PBViewEquipSerializer
  {
    public static void Write(PBViewEquip obj, ProtoWriter writer)
    {
      // Only an instance of exactly PBViewEquip is accepted, and a derived type throws. obj must
      // be non-null, or GetType throws first.
      if (obj.GetType() != typeof (PBViewEquip))
        TypeModel.ThrowUnexpectedSubtype(typeof (PBViewEquip), obj.GetType());
      // A member whose Specified flag is not set is left out of the output, so a reader sees it as
      // never sent, even when the value itself is nonzero.
      if (obj.idSpecified)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(obj.id, writer);
      }
      if (obj.userIdSpecified)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(obj.userId, writer);
      }
      if (obj.gidSpecified)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.gid, writer);
      }
      if (obj.levelSpecified)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.level, writer);
      }
      if (obj.activeSpecified)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.active, writer);
      }
      if (obj.slot0GidSpecified)
      {
        // The slot members do not have contiguous field numbers. Slots 0–3 use 9–12, slots 4 and 5
        // use 18 and 19, and heroId sits at 17 between them. Changing any number makes
        // already-encoded data decode into the wrong member.
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.slot0Gid, writer);
      }
      if (obj.slot1GidSpecified)
      {
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.slot1Gid, writer);
      }
      if (obj.slot2GidSpecified)
      {
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.slot2Gid, writer);
      }
      if (obj.slot3GidSpecified)
      {
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.slot3Gid, writer);
      }
      if (obj.heroIdSpecified)
      {
        // heroId is the only 64-bit member besides id and userId. Field 17 needs a two-byte
        // header: (17 << 3) | 0 = 136, encoded as 0x88 0x01.
        ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
        ProtoWriter.WriteInt64(obj.heroId, writer);
      }
      if (obj.slot4GidSpecified)
      {
        ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.slot4Gid, writer);
      }
      if (obj.slot5GidSpecified)
      {
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.slot5Gid, writer);
      }
      if (obj.starSpecified)
      {
        ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.star, writer);
      }
      if (obj.legendSpecified)
      {
        ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.legend, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    public static PBViewEquip Read(PBViewEquip obj, ProtoReader reader)
    {
      int field;
      // Fields may arrive in any order and may repeat. A repeated number overwrites the member, so
      // the last value wins.
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            // The instance is created lazily on the first field and registered through NoteObject
            // before it is filled. Every case repeats this guard because any field can come first.
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.id = reader.ReadInt64();
            obj.idSpecified = true;
            continue;
          case 2:
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.userId = reader.ReadInt64();
            obj.userIdSpecified = true;
            continue;
          case 3:
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.gid = reader.ReadInt32();
            obj.gidSpecified = true;
            continue;
          case 4:
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.level = reader.ReadInt32();
            obj.levelSpecified = true;
            continue;
          case 5:
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.active = reader.ReadInt32();
            obj.activeSpecified = true;
            continue;
          // The cases jump from 5 to 9 and from 12 to 17 to match the numbers Write uses. Fields
          // 6–8 and 13–16 fall through to the default case.
          case 9:
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.slot0Gid = reader.ReadInt32();
            obj.slot0GidSpecified = true;
            continue;
          case 10:
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.slot1Gid = reader.ReadInt32();
            obj.slot1GidSpecified = true;
            continue;
          case 11:
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.slot2Gid = reader.ReadInt32();
            obj.slot2GidSpecified = true;
            continue;
          case 12:
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.slot3Gid = reader.ReadInt32();
            obj.slot3GidSpecified = true;
            continue;
          case 17:
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            // Read as Int64 to match the WriteInt64 used for field 17 in Write.
            obj.heroId = reader.ReadInt64();
            obj.heroIdSpecified = true;
            continue;
          case 18:
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.slot4Gid = reader.ReadInt32();
            obj.slot4GidSpecified = true;
            continue;
          case 19:
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.slot5Gid = reader.ReadInt32();
            obj.slot5GidSpecified = true;
            continue;
          case 20:
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.star = reader.ReadInt32();
            obj.starSpecified = true;
            continue;
          case 21:
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.legend = reader.ReadInt32();
            obj.legendSpecified = true;
            continue;
          // Any unlisted field number lands here. Its raw bytes are stored on obj, and the
          // AppendExtensionData at the end of Write emits them again after field 21.
          default:
            if (obj == null)
            {
              PBViewEquip backingInstance = new PBViewEquip();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      // If the stream held no fields, the loop never ran. A new empty PBViewEquip is created and
      // registered here so the result is never null.
      if (obj == null)
      {
        PBViewEquip backingInstance = new PBViewEquip();
        ProtoReader.NoteObject(backingInstance, reader);
        obj = backingInstance;
      }
      return obj;
    }
  }
}
