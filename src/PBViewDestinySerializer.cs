using DataModel;
using ProtoBuf;
using ProtoBuf.Meta;
namespace view
{
  /// <summary>
  /// Writes and reads the wire form of PBViewDestiny: userId as field 1, battleStar as field 2 and
  /// level as field 3, all varints.
  /// </summary>
  public class PBViewDestinySerializer
  {
    public static void Write(PBViewDestiny obj, ProtoWriter writer)
    {
      // Only the exact type is accepted, so a derived instance throws rather than being written
      // without its extra members.
      if (obj.GetType() != typeof (PBViewDestiny))
        TypeModel.ThrowUnexpectedSubtype(typeof (PBViewDestiny), obj.GetType());
      // A field goes on the wire only when its Specified flag is set, so an unset field and one
      // holding zero stay distinct after a round trip.
      if (obj.userIdSpecified)
      {
        long num = obj.userId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(num, writer);
      }
      if (obj.battleStarSpecified)
      {
        int num = obj.battleStar;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      if (obj.levelSpecified)
      {
        int num = obj.level;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      // Fields kept from an earlier read but not mapped here are written back after the known
      // ones, so data from a newer schema survives.
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fills the given instance, or creates one the first time a field arrives, and returns it.
    /// </summary>
    public static PBViewDestiny Read(PBViewDestiny obj, ProtoReader instance)
    {
      int num1;
      // A header of zero or less marks the end of this message or of the stream.
      while ((num1 = instance.ReadFieldHeader()) > 0)
      {
        switch (num1)
        {
          case 1:
            if (obj == null)
            {
              // NoteObject registers the new instance with the reader before any field is set,
              // which keeps reference tracking in step.
              PBViewDestiny backingInstance = new PBViewDestiny();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            long num2 = instance.ReadInt64();
            obj.userId = num2;
            obj.userIdSpecified = true;
            continue;
          case 2:
            if (obj == null)
            {
              PBViewDestiny backingInstance = new PBViewDestiny();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            int num3 = instance.ReadInt32();
            obj.battleStar = num3;
            obj.battleStarSpecified = true;
            continue;
          case 3:
            if (obj == null)
            {
              PBViewDestiny backingInstance = new PBViewDestiny();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            int num4 = instance.ReadInt32();
            obj.level = num4;
            obj.levelSpecified = true;
            continue;
          // Unrecognised field numbers are kept as extension data instead of being dropped.
          default:
            if (obj == null)
            {
              PBViewDestiny backingInstance = new PBViewDestiny();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            instance.AppendExtensionData(obj);
            continue;
        }
      }
      // An empty message still yields a new, registered instance with every Specified flag false,
      // never null.
      if (obj == null)
      {
        PBViewDestiny backingInstance = new PBViewDestiny();
        ProtoReader.NoteObject(backingInstance, instance);
        obj = backingInstance;
      }
      return obj;
    }
  }
}
