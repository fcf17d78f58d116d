/*
 * Serializes PBViewUserArtifactSkill, whose two optional int fields are gid (field 1) and level
 * (field 2), each gated by its Specified flag. Read fills a given or newly created object, sets
 * the flag of each field it reads, and keeps unknown fields as extension data.
 */
namespace view {
  
  public class PBViewUserArtifactSkillSerializer  {
    
    public static void Write(PBViewUserArtifactSkill obj, global::ProtoBuf.ProtoWriter writer) {
      if (obj.GetType() != typeof (global::view.PBViewUserArtifactSkill)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::view.PBViewUserArtifactSkill), obj.GetType());
      }
      // Unset flags keep a field off the wire. Writing gid 7 with its flag set gives 08 07.
      if (obj.gidSpecified) {
        int gid = obj.gid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(gid, writer);
      }
      if (obj.levelSpecified) {
        int level = obj.level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
      }
      // Preserved unknown fields follow the known ones.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    public static global::view.PBViewUserArtifactSkill Read(global::view.PBViewUserArtifactSkill obj, global::ProtoBuf.ProtoReader reader) {
      int fieldNumber;
      // The loop ends when ReadFieldHeader returns 0. Cases exit with continue, which skips the
      // unknown-field path below.
      while (((fieldNumber = reader.ReadFieldHeader()) > 0)) {
        switch (fieldNumber) {
          case 1: {
            if ((obj == null)) {
              global::view.PBViewUserArtifactSkill created = new global::view.PBViewUserArtifactSkill();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            // If the field is repeated, the later value replaces the earlier one.
            obj.gid = reader.ReadInt32();
            obj.gidSpecified = true;
            continue;
          }
          case 2: {
            if ((obj == null)) {
              global::view.PBViewUserArtifactSkill created = new global::view.PBViewUserArtifactSkill();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.level = reader.ReadInt32();
            obj.levelSpecified = true;
            continue;
          }
        }
        if ((obj == null)) {
          global::view.PBViewUserArtifactSkill created = new global::view.PBViewUserArtifactSkill();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        reader.AppendExtensionData(obj);
      }
      // An empty message still returns a new instance.
      if ((obj == null)) {
        global::view.PBViewUserArtifactSkill created = new global::view.PBViewUserArtifactSkill();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      return obj;
    }
  }
}
