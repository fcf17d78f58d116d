/*
 * Serializes PBViewUserBuyRecord, which has four optional Int32 fields: gid, level, dailyCount and
 * totalCount (fields 1 to 4). Write emits a field only when its Specified flag is set, then writes
 * back any preserved unknown fields. Read sets the matching flag for each field it reads, so a
 * record that is read and then written keeps the same set of fields.
 */
namespace view {
  
  public class PBViewUserBuyRecordSerializer  {
    
    public static void Write(PBViewUserBuyRecord obj, global::ProtoBuf.ProtoWriter writer) {
      // Exact-type check: ThrowUnexpectedSubtype throws for any subclass, and a null obj fails at
      // GetType.
      if (obj.GetType() != typeof (global::view.PBViewUserBuyRecord)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::view.PBViewUserBuyRecord), obj.GetType());
      }
      // Flags, not values, control output. A gid of 0 with its flag set is written as 08 00, while
      // an unset gid produces no bytes.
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
      // dailyCount and totalCount are separate fields, and each is written only under its own
      // flag.
      if (obj.dailyCountSpecified) {
        int dailyCount = obj.dailyCount;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(dailyCount, writer);
      }
      if (obj.totalCountSpecified) {
        int totalCount = obj.totalCount;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(totalCount, writer);
      }
      // Unknown fields from an earlier Read are written after field 4.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    public static global::view.PBViewUserBuyRecord Read(global::view.PBViewUserBuyRecord obj, global::ProtoBuf.ProtoReader reader) {
      int fieldNumber;
      // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Cases exit with
      // continue, so only unknown numbers reach the code after the switch.
      while (((fieldNumber = reader.ReadFieldHeader()) > 0)) {
        switch (fieldNumber) {
          case 1: {
            // The record is created on first use and passed to NoteObject. A caller-supplied obj
            // is filled in place.
            if ((obj == null)) {
              global::view.PBViewUserBuyRecord created = new global::view.PBViewUserBuyRecord();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            // A duplicate field overwrites the earlier value, so the last one in the stream wins.
            obj.gid = reader.ReadInt32();
            obj.gidSpecified = true;
            continue;
          }
          case 2: {
            if ((obj == null)) {
              global::view.PBViewUserBuyRecord created = new global::view.PBViewUserBuyRecord();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.level = reader.ReadInt32();
            obj.levelSpecified = true;
            continue;
          }
          case 3: {
            if ((obj == null)) {
              global::view.PBViewUserBuyRecord created = new global::view.PBViewUserBuyRecord();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.dailyCount = reader.ReadInt32();
            obj.dailyCountSpecified = true;
            continue;
          }
          case 4: {
            if ((obj == null)) {
              global::view.PBViewUserBuyRecord created = new global::view.PBViewUserBuyRecord();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            // Setting the flag here is what makes Write emit totalCount again later.
            obj.totalCount = reader.ReadInt32();
            obj.totalCountSpecified = true;
            continue;
          }
        }
        // Unmatched field numbers are kept on obj as extension data.
        if ((obj == null)) {
          global::view.PBViewUserBuyRecord created = new global::view.PBViewUserBuyRecord();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        reader.AppendExtensionData(obj);
      }
      // An empty input yields a new instance rather than null.
      if ((obj == null)) {
        global::view.PBViewUserBuyRecord created = new global::view.PBViewUserBuyRecord();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      return obj;
    }
  }
}
