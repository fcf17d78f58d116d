/*
 * Serializes PBViewUserBossWar. It has optional int fields 1 to 4, repeated int lists at fields 5
 * and 7, an optional bool at field 6, and optional Int64 fields 8 and 9. Specified flags decide
 * which scalars Write emits. Lists are written whenever they are non-null, with one header per
 * element. Read accepts both packed and unpacked forms for the two lists and sets a Specified flag
 * for each scalar it reads. Unknown fields are kept as extension data and written back after the
 * known fields.
 */
namespace view {
  
  public class PBViewUserBossWarSerializer  {
    
    public static void Write(PBViewUserBossWar obj, global::ProtoBuf.ProtoWriter writer) {
      // A null obj fails at GetType, and a derived type makes ThrowUnexpectedSubtype throw.
      if (obj.GetType() != typeof (global::view.PBViewUserBossWar)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::view.PBViewUserBossWar), obj.GetType());
      }
      // A set flag writes the value even when it is 0; an unset flag omits the field.
      if (obj.dpsSpecified) {
        int dps = obj.dps;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(dps, writer);
      }
      if (obj.scoreSpecified) {
        int score = obj.score;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(score, writer);
      }
      if (obj.rankSpecified) {
        int rank = obj.rank;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(rank, writer);
      }
      if (obj.getRewardStatusSpecified) {
        int getRewardStatus = obj.getRewardStatus;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(getRewardStatus, writer);
      }
      // killedBoss is written unpacked: [3, 4] becomes 28 03 28 04, where 28 is field 5 with wire
      // type Varint. A null or empty list adds nothing.
      if (obj.killedBoss != null) {
        global::System.Collections.Generic.List<int> killedBoss = obj.killedBoss;
        foreach (int bossId in killedBoss) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Varint, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(bossId, writer);
        }
      }
      // WriteBoolean emits a varint 0 or 1, so a true gotRankReward with its flag set gives 30 01.
      if (obj.gotRankRewardSpecified) {
        bool gotRankReward = obj.gotRankReward;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(gotRankReward, writer);
      }
      if (obj.lastBeatBoss != null) {
        global::System.Collections.Generic.List<int> lastBeatBoss = obj.lastBeatBoss;
        foreach (int beatBossId in lastBeatBoss) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Varint, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(beatBossId, writer);
        }
      }
      // The time fields are Int64 varints. A value of 300 takes two bytes, AC 02, after the 0x40
      // header.
      if (obj.lastDeadTimeSpecified) {
        long lastDeadTime = obj.lastDeadTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(lastDeadTime, writer);
      }
      if (obj.lastDeadCDTimeSpecified) {
        long lastDeadCDTime = obj.lastDeadCDTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(lastDeadCDTime, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    public static global::view.PBViewUserBossWar Read(global::view.PBViewUserBossWar obj, global::ProtoBuf.ProtoReader reader) {
      int fieldNumber;
      // Reading stops when ReadFieldHeader returns 0. Each case exits with continue, so only
      // unmatched numbers fall through to the extension-data path.
      while (((fieldNumber = reader.ReadFieldHeader()) > 0)) {
        switch (fieldNumber) {
          case 1: {
            // The object is created on first use, and NoteObject registers it with the reader. A
            // caller-supplied obj is filled in place.
            if ((obj == null)) {
              global::view.PBViewUserBossWar created = new global::view.PBViewUserBossWar();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.dps = reader.ReadInt32();
            obj.dpsSpecified = true;
            continue;
          }
          case 2: {
            if ((obj == null)) {
              global::view.PBViewUserBossWar created = new global::view.PBViewUserBossWar();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.score = reader.ReadInt32();
            obj.scoreSpecified = true;
            continue;
          }
          case 3: {
            if ((obj == null)) {
              global::view.PBViewUserBossWar created = new global::view.PBViewUserBossWar();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.rank = reader.ReadInt32();
            obj.rankSpecified = true;
            continue;
          }
          case 4: {
            if ((obj == null)) {
              global::view.PBViewUserBossWar created = new global::view.PBViewUserBossWar();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            // A repeated scalar field keeps its last value.
            obj.getRewardStatus = reader.ReadInt32();
            obj.getRewardStatusSpecified = true;
            continue;
          }
          case 5: {
            if ((obj == null)) {
              global::view.PBViewUserBossWar created = new global::view.PBViewUserBossWar();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            global::System.Collections.Generic.List<int> list = obj.killedBoss;
            if ((list == null)) {
              list = new global::System.Collections.Generic.List<int>();
            }
            // Unpacked entries arrive with wire type Varint: this loop reads consecutive field-5
            // headers through TryReadFieldHeader. Packed entries arrive with wire type String:
            // they are read as one length-prefixed block until HasSubValue reports no data left.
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
          case 6: {
            if ((obj == null)) {
              global::view.PBViewUserBossWar created = new global::view.PBViewUserBossWar();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            // ReadBoolean turns the varint into a bool, and the flag is set so Write will emit the
            // field again.
            obj.gotRankReward = reader.ReadBoolean();
            obj.gotRankRewardSpecified = true;
            continue;
          }
          case 7: {
            if ((obj == null)) {
              global::view.PBViewUserBossWar created = new global::view.PBViewUserBossWar();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            global::System.Collections.Generic.List<int> list = obj.lastBeatBoss;
            if ((list == null)) {
              list = new global::System.Collections.Generic.List<int>();
            }
            // Field 7 is decoded the same way as field 5, with both packed and unpacked forms
            // accepted.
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
          case 8: {
            if ((obj == null)) {
              global::view.PBViewUserBossWar created = new global::view.PBViewUserBossWar();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            // lastDeadTime and lastDeadCDTime are read as Int64, matching the WriteInt64 calls in
            // Write.
            obj.lastDeadTime = reader.ReadInt64();
            obj.lastDeadTimeSpecified = true;
            continue;
          }
          case 9: {
            if ((obj == null)) {
              global::view.PBViewUserBossWar created = new global::view.PBViewUserBossWar();
              global::ProtoBuf.ProtoReader.NoteObject(created, reader);
              obj = created;
            }
            obj.lastDeadCDTime = reader.ReadInt64();
            obj.lastDeadCDTimeSpecified = true;
            continue;
          }
        }
        // Unmatched field numbers are appended to obj's extension data.
        if ((obj == null)) {
          global::view.PBViewUserBossWar created = new global::view.PBViewUserBossWar();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        reader.AppendExtensionData(obj);
      }
      // With no fields in the input, a new empty instance is returned rather than null.
      if ((obj == null)) {
        global::view.PBViewUserBossWar created = new global::view.PBViewUserBossWar();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      return obj;
    }
  }
}
