/*
 * Serializes PBViewUserBag: an always-written capacity (field 1) and a repeated list of nested
 * PBViewUserBagItem messages (field 2). Each item goes through PBViewUserBagItemSerializer inside
 * a length-delimited sub-item. The Read and Write pairs of the two serializers must stay in step
 * for field 2 to round-trip.
 */
namespace view {
  
  public class PBViewUserBagSerializer  {
    
    public static void Write(PBViewUserBag obj, global::ProtoBuf.ProtoWriter writer) {
      if (obj.GetType() != typeof (global::view.PBViewUserBag)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::view.PBViewUserBag), obj.GetType());
      }
      // Capacity is written even when it is 0, because it has no Specified flag.
      int capacity = obj.capacity;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(capacity, writer);
      if (obj.items != null) {
        global::System.Collections.Generic.List<PBViewUserBagItem> items = obj.items;
        // Each item gets its own field-2 header with wire type String. StartSubItem and EndSubItem
        // frame the nested fields so that they carry a length prefix.
        foreach (PBViewUserBagItem item in items) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
          global::view.PBViewUserBagItemSerializer.Write(item, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    public static global::view.PBViewUserBag Read(global::view.PBViewUserBag obj, global::ProtoBuf.ProtoReader reader) {
      int fieldNumber;
      while (((fieldNumber = reader.ReadFieldHeader()) > 0)) {
        switch (fieldNumber) {
          case 1: {
            if ((obj == null)) {
              global::view.PBViewUserBag created = new global::view.PBViewUserBag();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.capacity = reader.ReadInt32();
            continue;
          }
          case 2: {
            if ((obj == null)) {
              global::view.PBViewUserBag created = new global::view.PBViewUserBag();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            global::System.Collections.Generic.List<PBViewUserBagItem> items = obj.items;
            if ((items == null)) {
              items = new global::System.Collections.Generic.List<PBViewUserBagItem>();
            }
            // Each field-2 entry is treated as a length-delimited sub-message without checking the
            // wire type. TryReadFieldHeader continues the loop only while the next header is also
            // field 2.
            int fieldNum = reader.FieldNumber;
            do {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              // Passing null makes the item serializer create a new object for every entry. The
              // bounds set by StartSubItem make the item's read loop stop at the end of that
              // entry.
              PBViewUserBagItem item = global::view.PBViewUserBagItemSerializer.Read(null, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
              items.Add(item);
            }
            while (reader.TryReadFieldHeader(fieldNum));
            continue;
          }
        }
        if ((obj == null)) {
          global::view.PBViewUserBag created = new global::view.PBViewUserBag();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        // Unknown fields are kept as extension data, so Write can append them after the items.
        reader.AppendExtensionData(obj);
      }
      if ((obj == null)) {
        global::view.PBViewUserBag created = new global::view.PBViewUserBag();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      return obj;
    }
  }
}
