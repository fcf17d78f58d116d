/*
 * Converts a PBViewUserArmyData message to and from protobuf wire format by hand, using
 * protobuf-net's ProtoWriter and ProtoReader. Write emits fields 1 to 6 in ascending order and
 * then any preserved unknown fields. Read walks field headers until the reader reports 0, and sets
 * each Specified flag it fills so a later Write emits the same fields. The two int lists, fields 1
 * and 4, are written unpacked but read in either packed or unpacked form.
 */
namespace view {
  
  public class PBViewUserArmyDataSerializer  {
    
    public static void Write(PBViewUserArmyData obj, global::ProtoBuf.ProtoWriter writer) {
      // Only the exact type is accepted: for a derived instance ThrowUnexpectedSubtype throws. A
      // null obj already fails at GetType.
      if (obj.GetType() != typeof (global::view.PBViewUserArmyData)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::view.PBViewUserArmyData), obj.GetType());
      }
      // Repeated ints go out unpacked, with one header per element. For example armyData [5, 300]
      // becomes 08 05 08 AC 02, where 08 is field 1 with wire type Varint. A null or empty list
      // writes nothing.
      if (obj.armyData != null) {
        global::System.Collections.Generic.List<int> armyData = obj.armyData;
        foreach (int armyValue in armyData) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(armyValue, writer);
        }
      }
      // Optional scalars are written only when their Specified flag is set. A zero value with the
      // flag set is still written, while an unset field is left off the wire.
      if (obj.versionSpecified) {
        int version = obj.version;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(version, writer);
      }
      if (obj.sexSpecified) {
        int sex = obj.sex;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(sex, writer);
      }
      if (obj.powerList != null) {
        global::System.Collections.Generic.List<int> powerList = obj.powerList;
        foreach (int power in powerList) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(power, writer);
        }
      }
      if (obj.destinyLevelSpecified) {
        int destinyLevel = obj.destinyLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(destinyLevel, writer);
      }
      // The name needs both its flag and a non-null value, so a flagged null name is dropped.
      // Field 6 with wire type String gives tag byte 0x32.
      if (obj.nameSpecified) {
        string name = obj.name;
        if ((name != null)) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    public static global::view.PBViewUserArmyData Read(global::view.PBViewUserArmyData obj, global::ProtoBuf.ProtoReader reader) {
      int fieldNumber;
      // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Each case ends
      // with continue, so only unmatched field numbers reach the code after the switch.
      while (((fieldNumber = reader.ReadFieldHeader()) > 0)) {
        switch (fieldNumber) {
          case 1: {
            // The target is created on first use and passed to NoteObject before any value is set
            // on it. A caller-supplied obj is filled in place instead.
            if ((obj == null)) {
              global::view.PBViewUserArmyData created = new global::view.PBViewUserArmyData();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            global::System.Collections.Generic.List<int> list = obj.armyData;
            if ((list == null)) {
              list = new global::System.Collections.Generic.List<int>();
            }
            // A non-String wire type means unpacked entries: TryReadFieldHeader advances only
            // while the next header has the same field number, so a run of them is read in one
            // pass. Wire type String means a length-prefixed packed block, which is read until
            // HasSubValue reports no data left.
            if ((reader.WireType != global::ProtoBuf.WireType.String)) {
              int fieldNum = reader.FieldNumber;
              do {
                list.Add(reader.ReadInt32());
              }
              while (reader.TryReadFieldHeader(fieldNum));
            }
            else {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Varint, reader)) {
                list.Add(reader.ReadInt32());
              }
              global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            }
            continue;
          }
          case 2: {
            if ((obj == null)) {
              global::view.PBViewUserArmyData created = new global::view.PBViewUserArmyData();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            // If the field appears twice, the later value overwrites the earlier one, so the last
            // occurrence wins.
            obj.version = reader.ReadInt32();
            obj.versionSpecified = true;
            continue;
          }
          case 3: {
            if ((obj == null)) {
              global::view.PBViewUserArmyData created = new global::view.PBViewUserArmyData();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.sex = reader.ReadInt32();
            obj.sexSpecified = true;
            continue;
          }
          case 4: {
            if ((obj == null)) {
              global::view.PBViewUserArmyData created = new global::view.PBViewUserArmyData();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            global::System.Collections.Generic.List<int> list = obj.powerList;
            if ((list == null)) {
              list = new global::System.Collections.Generic.List<int>();
            }
            if ((reader.WireType != global::ProtoBuf.WireType.String)) {
              int fieldNum = reader.FieldNumber;
              do {
                list.Add(reader.ReadInt32());
              }
              while (reader.TryReadFieldHeader(fieldNum));
            }
            else {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Varint, reader)) {
                list.Add(reader.ReadInt32());
              }
              global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            }
            continue;
          }
          case 5: {
            if ((obj == null)) {
              global::view.PBViewUserArmyData created = new global::view.PBViewUserArmyData();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.destinyLevel = reader.ReadInt32();
            obj.destinyLevelSpecified = true;
            continue;
          }
          case 6: {
            if ((obj == null)) {
              global::view.PBViewUserArmyData created = new global::view.PBViewUserArmyData();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            string value = reader.ReadString();
            if ((value != null)) {
              obj.name = value;
            }
            // The flag is set even when ReadString gives null; in that case name keeps its
            // previous value.
            obj.nameSpecified = true;
            continue;
          }
        }
        // Field numbers without a case are stored on obj as extension data, which Write appends
        // again at the end.
        if ((obj == null)) {
          global::view.PBViewUserArmyData created = new global::view.PBViewUserArmyData();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        reader.AppendExtensionData(obj);
      }
      // Input with no fields still yields a new instance, so Read returns a non-null object.
      if ((obj == null)) {
        global::view.PBViewUserArmyData created = new global::view.PBViewUserArmyData();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      return obj;
    }
  }
}
