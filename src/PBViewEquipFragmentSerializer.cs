/*
 * Serializes PBViewEquipFragment to and from protobuf with protobuf-net. Write emits the four
 * members whose Specified flag is set as varints, in field-number order 1 to 4, and then re-emits
 * unknown fields stored on the object. Read fills members by field number and marks each one
 * Specified. It keeps any other field number as extension data, so that data survives a read and
 * write cycle.
 */
using DataModel;
using ProtoBuf;
using ProtoBuf.Meta;
namespace view
{
  public class PBViewEquipFragmentSerializer
  {
    public static void Write(PBViewEquipFragment obj, ProtoWriter writer)
    {
      // This is an exact-type check: a derived instance throws instead of being written with this
      // layout. A null obj fails earlier, on GetType.
      if (obj.GetType() != typeof (PBViewEquipFragment))
        TypeModel.ThrowUnexpectedSubtype(typeof (PBViewEquipFragment), obj.GetType());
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
        // gid and count are 32-bit and go through WriteInt32, while id and userId use WriteInt64.
        // Read mirrors this with ReadInt64 for fields 1 and 2 and ReadInt32 for fields 3 and 4.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.gid, writer);
      }
      if (obj.countSpecified)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.count, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    public static PBViewEquipFragment Read(PBViewEquipFragment obj, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            // The object is built only when the first field arrives. NoteObject registers it with
            // the reader before any member is set.
            if (obj == null)
            {
              PBViewEquipFragment backingInstance = new PBViewEquipFragment();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.id = reader.ReadInt64();
            obj.idSpecified = true;
            continue;
          case 2:
            if (obj == null)
            {
              PBViewEquipFragment backingInstance = new PBViewEquipFragment();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.userId = reader.ReadInt64();
            obj.userIdSpecified = true;
            continue;
          case 3:
            if (obj == null)
            {
              PBViewEquipFragment backingInstance = new PBViewEquipFragment();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.gid = reader.ReadInt32();
            obj.gidSpecified = true;
            continue;
          case 4:
            if (obj == null)
            {
              PBViewEquipFragment backingInstance = new PBViewEquipFragment();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.count = reader.ReadInt32();
            obj.countSpecified = true;
            continue;
          // Any field number other than 1 to 4 lands here. AppendExtensionData stores its raw
          // bytes on obj, and the final AppendExtensionData in Write puts them back after the
          // known fields.
          default:
            if (obj == null)
            {
              PBViewEquipFragment backingInstance = new PBViewEquipFragment();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      // Input with no fields skips the loop body, so an empty object is created here and the
      // result is never null.
      if (obj == null)
      {
        PBViewEquipFragment backingInstance = new PBViewEquipFragment();
        ProtoReader.NoteObject(backingInstance, reader);
        obj = backingInstance;
      }
      return obj;
    }
  }
}
