/*
 * Converts PBViewDestiny objects to and from the protobuf wire format with protobuf-net. Write
 * emits only the members whose Specified flag is set, as varints under field numbers 1 to 3, and
 * then any unknown fields kept on the object. Read loops over field headers and sets each member
 * together with its Specified flag, so a later Write repeats the same fields. Read never returns
 * null.
 */
using DataModel;
using ProtoBuf;
using ProtoBuf.Meta;
namespace view
{
  public class PBViewDestinySerializer
  {
    public static void Write(PBViewDestiny obj, ProtoWriter writer)
    {
      // Only the exact type passes, and a subclass instance makes protobuf-net throw. obj must not
      // be null, because GetType would throw before this check.
      if (obj.GetType() != typeof (PBViewDestiny))
        TypeModel.ThrowUnexpectedSubtype(typeof (PBViewDestiny), obj.GetType());
      if (obj.userIdSpecified)
      {
        // For field 1 as a varint, the header byte is (1 << 3) | 0 = 0x08. A negative userId takes
        // the full ten varint bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(obj.userId, writer);
      }
      if (obj.battleStarSpecified)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.battleStar, writer);
      }
      if (obj.levelSpecified)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.level, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    public static PBViewDestiny Read(PBViewDestiny obj, ProtoReader reader)
    {
      int field;
      // ReadFieldHeader returns 0 at the end of the message, which ends the loop.
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if (obj == null)
            {
              PBViewDestiny backingInstance = new PBViewDestiny();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.userId = reader.ReadInt64();
            obj.userIdSpecified = true;
            continue;
          case 2:
            if (obj == null)
            {
              PBViewDestiny backingInstance = new PBViewDestiny();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.battleStar = reader.ReadInt32();
            obj.battleStarSpecified = true;
            continue;
          case 3:
            if (obj == null)
            {
              PBViewDestiny backingInstance = new PBViewDestiny();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.level = reader.ReadInt32();
            obj.levelSpecified = true;
            continue;
          default:
            if (obj == null)
            {
              PBViewDestiny backingInstance = new PBViewDestiny();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      // Empty input never enters a case, so a fresh instance is made here and the caller always
      // gets a non-null result.
      if (obj == null)
      {
        PBViewDestiny backingInstance = new PBViewDestiny();
        ProtoReader.NoteObject(backingInstance, reader);
        obj = backingInstance;
      }
      return obj;
    }
  }
}
