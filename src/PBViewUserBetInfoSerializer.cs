/*
 * Serializes PBViewUserBetInfo: six optional strings (fields 1 to 6, which are name, icon and
 * server for a left side and a right side) and two optional ints (fields 7 and 8). Each field has
 * a Specified flag that decides whether Write emits it, and Read sets that flag for each field it
 * meets. Fields are written in ascending order, followed by any unknown fields kept from an
 * earlier Read.
 */
namespace view {
  
  public class PBViewUserBetInfoSerializer  {
    
    public static void Write(PBViewUserBetInfo obj, global::ProtoBuf.ProtoWriter writer) {
      // Only the exact type may be passed; a subclass instance makes ThrowUnexpectedSubtype throw.
      if (obj.GetType() != typeof (global::view.PBViewUserBetInfo)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::view.PBViewUserBetInfo), obj.GetType());
      }
      // A string needs both its flag and a non-null value. A flagged null string is dropped, while
      // a flagged empty string is still written as a zero-length field. For example, leftName ""
      // gives 0A 00, where 0A is field 1 with wire type String.
      if (obj.leftNameSpecified) {
        string leftName = obj.leftName;
        if ((leftName != null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(leftName, writer);
        }
      }
      if (obj.leftIconSpecified) {
        string leftIcon = obj.leftIcon;
        if ((leftIcon != null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(leftIcon, writer);
        }
      }
      if (obj.leftServerSpecified) {
        string leftServer = obj.leftServer;
        if ((leftServer != null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(leftServer, writer);
        }
      }
      if (obj.rightNameSpecified) {
        string rightName = obj.rightName;
        if ((rightName != null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(rightName, writer);
        }
      }
      if (obj.rightIconSpecified) {
        string rightIcon = obj.rightIcon;
        if ((rightIcon != null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(rightIcon, writer);
        }
      }
      if (obj.rightServerSpecified) {
        string rightServer = obj.rightServer;
        if ((rightServer != null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(rightServer, writer);
        }
      }
      // betGold and achieveGold are plain Int32 varints. A negative amount takes ten bytes after
      // its header.
      if (obj.betGoldSpecified) {
        int betGold = obj.betGold;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(betGold, writer);
      }
      if (obj.achieveGoldSpecified) {
        int achieveGold = obj.achieveGold;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(achieveGold, writer);
      }
      // Extension data comes last, after all known fields.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    public static global::view.PBViewUserBetInfo Read(global::view.PBViewUserBetInfo obj, global::ProtoBuf.ProtoReader reader) {
      int fieldNumber;
      // The loop runs until ReadFieldHeader returns 0 at the end of the message. Every case ends
      // with continue, so only unmatched numbers reach the extension-data code below.
      while (((fieldNumber = reader.ReadFieldHeader()) > 0)) {
        switch (fieldNumber) {
          case 1: {
            // The object is created on first use and registered with the reader through
            // NoteObject. When the caller supplies an obj, that object is filled in place.
            if ((obj == null)) {
              global::view.PBViewUserBetInfo created = new global::view.PBViewUserBetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            // The null check keeps a previous leftName if ReadString gives null, but the flag is
            // set either way.
            string value = reader.ReadString();
            if ((value != null)) {
              obj.leftName = value;
            }
            obj.leftNameSpecified = true;
            continue;
          }
          case 2: {
            if ((obj == null)) {
              global::view.PBViewUserBetInfo created = new global::view.PBViewUserBetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            string value = reader.ReadString();
            if ((value != null)) {
              obj.leftIcon = value;
            }
            obj.leftIconSpecified = true;
            continue;
          }
          case 3: {
            if ((obj == null)) {
              global::view.PBViewUserBetInfo created = new global::view.PBViewUserBetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            string value = reader.ReadString();
            if ((value != null)) {
              obj.leftServer = value;
            }
            obj.leftServerSpecified = true;
            continue;
          }
          case 4: {
            if ((obj == null)) {
              global::view.PBViewUserBetInfo created = new global::view.PBViewUserBetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            string value = reader.ReadString();
            if ((value != null)) {
              obj.rightName = value;
            }
            obj.rightNameSpecified = true;
            continue;
          }
          case 5: {
            if ((obj == null)) {
              global::view.PBViewUserBetInfo created = new global::view.PBViewUserBetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            string value = reader.ReadString();
            if ((value != null)) {
              obj.rightIcon = value;
            }
            obj.rightIconSpecified = true;
            continue;
          }
          case 6: {
            if ((obj == null)) {
              global::view.PBViewUserBetInfo created = new global::view.PBViewUserBetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            string value = reader.ReadString();
            if ((value != null)) {
              obj.rightServer = value;
            }
            obj.rightServerSpecified = true;
            continue;
          }
          case 7: {
            if ((obj == null)) {
              global::view.PBViewUserBetInfo created = new global::view.PBViewUserBetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            // When a field repeats, the last value read is the one kept.
            obj.betGold = reader.ReadInt32();
            obj.betGoldSpecified = true;
            continue;
          }
          case 8: {
            if ((obj == null)) {
              global::view.PBViewUserBetInfo created = new global::view.PBViewUserBetInfo();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.achieveGold = reader.ReadInt32();
            obj.achieveGoldSpecified = true;
            continue;
          }
        }
        // Field numbers above 8, or any without a case, are stored on obj as extension data.
        if ((obj == null)) {
          global::view.PBViewUserBetInfo created = new global::view.PBViewUserBetInfo();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        reader.AppendExtensionData(obj);
      }
      // Even an empty message produces a new instance, so the result is not null.
      if ((obj == null)) {
        global::view.PBViewUserBetInfo created = new global::view.PBViewUserBetInfo();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      return obj;
    }
  }
}
