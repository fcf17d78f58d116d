/*
 * Serializes PBViewUserBagItem as three always-present fields: id as an Int64 varint (field 1),
 * and gid and count as Int32 varints (fields 2 and 3). Unlike optional fields, these have no
 * Specified flags. Read leaves any field absent from the input at the object's existing or default
 * value, and stores unknown fields as extension data.
 */
namespace view {
  
  public class PBViewUserBagItemSerializer  {
    
    public static void Write(PBViewUserBagItem obj, global::ProtoBuf.ProtoWriter writer) {
      if (obj.GetType() != typeof (global::view.PBViewUserBagItem)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::view.PBViewUserBagItem), obj.GetType());
      }
      // All three fields are written whatever their value, so an item whose fields are all zero
      // still costs 08 00 10 00 18 00.
      long id = obj.id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
      global::ProtoBuf.ProtoWriter.WriteInt64(id, writer);
      int gid = obj.gid;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(gid, writer);
      int count = obj.count;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(count, writer);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    public static global::view.PBViewUserBagItem Read(global::view.PBViewUserBagItem obj, global::ProtoBuf.ProtoReader reader) {
      int fieldNumber;
      while (((fieldNumber = reader.ReadFieldHeader()) > 0)) {
        switch (fieldNumber) {
          case 1: {
            if ((obj == null)) {
              global::view.PBViewUserBagItem created = new global::view.PBViewUserBagItem();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            // Nothing marks a field as read, so an absent id is indistinguishable from a received
            // 0.
            obj.id = reader.ReadInt64();
            continue;
          }
          case 2: {
            if ((obj == null)) {
              global::view.PBViewUserBagItem created = new global::view.PBViewUserBagItem();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.gid = reader.ReadInt32();
            continue;
          }
          case 3: {
            if ((obj == null)) {
              global::view.PBViewUserBagItem created = new global::view.PBViewUserBagItem();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.count = reader.ReadInt32();
            continue;
          }
        }
        // Field numbers other than 1 to 3 end up here and are kept on obj for a later Write.
        if ((obj == null)) {
          global::view.PBViewUserBagItem created = new global::view.PBViewUserBagItem();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        reader.AppendExtensionData(obj);
      }
      // Input with no fields yields a new instance rather than null.
      if ((obj == null)) {
        global::view.PBViewUserBagItem created = new global::view.PBViewUserBagItem();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      return obj;
    }
  }
}
