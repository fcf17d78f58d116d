namespace view {
    using System;
    using ProtoBuf;
    using System.Collections.Generic;
    /// <summary>
    /// Reads and writes ViewForwardBattle by field number: 1 id, 4 to 9 the times, 10 state, 11
    /// round, 13 battleNumber, 17 qualifyingEndTime, 20, 21 and 25 the lists, 26
    /// qualifyingEndCountDown, 29 roundMatchLockTime. Write and Read must agree on every number.
    /// </summary>
    public class ViewForwardBattleSerializer {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static void Write(view.ViewForwardBattle obj, ProtoBuf.ProtoWriter writer) {
            // Only the exact type is written. A subclass throws before any byte goes out, since
            // the fields below are ViewForwardBattle's alone.
            if ((obj.GetType() != typeof(ViewForwardBattle))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ViewForwardBattle), obj.GetType());
            }
            // A scalar is written only when its Specified flag is set. A set flag with 0 still
            // writes the field, and a nonzero value with the flag clear writes nothing.
            if (obj.idSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // This is a varint without zigzag, so a negative long such as -1 takes ten bytes
                // on the wire.
                ProtoBuf.ProtoWriter.WriteInt64(obj.id, writer);
            }
            if (obj.startTimeSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(obj.startTime, writer);
            }
            if (obj.top8TimeSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(obj.top8Time, writer);
            }
            if (obj.top4TimeSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(obj.top4Time, writer);
            }
            if (obj.top2TimeSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(obj.top2Time, writer);
            }
            if (obj.finalTimeSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(obj.finalTime, writer);
            }
            if (obj.endTimeSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(obj.endTime, writer);
            }
            if (obj.stateSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
                // A negative int is sign-extended to ten bytes, the same as a negative long.
                ProtoBuf.ProtoWriter.WriteInt32(obj.state, writer);
            }
            if (obj.roundSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.round, writer);
            }
            if (obj.battleNumberSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.battleNumber, writer);
            }
            if (obj.qualifyingEndTimeSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(obj.qualifyingEndTime, writer);
            }
            // Lists carry no Specified flag. An empty list writes nothing, and Read gives back an
            // empty list for it.
            if ((obj.championReward != null)) {
                System.Collections.Generic.List<view.PBViewReward> listValue = obj.championReward;
                int count = listValue.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    // Repeated, not packed: each element gets its own header, so three rewards
                    // write field 20 three times, each with its own length prefix.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, writer);
                    view.PBViewReward element = listValue[i];
                    // StartSubItem and EndSubItem frame the element with its length. Each
                    // EndSubItem takes the token from its own StartSubItem, and the element's
                    // Write must run between the two.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(element, writer);
                    view.PBViewRewardSerializer.Write(element, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            if ((obj.roundReward != null)) {
                System.Collections.Generic.List<view.ForwardRoundReward> listValue = obj.roundReward;
                int count = listValue.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, writer);
                    view.ForwardRoundReward element = listValue[i];
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(element, writer);
                    view.ForwardRoundRewardSerializer.Write(element, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            if ((obj.rewardChampionServer != null)) {
                System.Collections.Generic.List<view.PBViewReward> listValue = obj.rewardChampionServer;
                int count = listValue.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.String, writer);
                    view.PBViewReward element = listValue[i];
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(element, writer);
                    view.PBViewRewardSerializer.Write(element, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (obj.qualifyingEndCountDownSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(obj.qualifyingEndCountDown, writer);
            }
            if (obj.roundMatchLockTimeSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(obj.roundMatchLockTime, writer);
            }
            // Extension data goes last, after field 29. Unknown fields kept by Read are therefore
            // written back after all the known ones, whatever their number.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Merges into obj when one is passed in: fields absent from the input keep their values,
        /// and lists keep their items. With null, an instance is created at the first field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static view.ViewForwardBattle Read(ViewForwardBattle obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            // ReadFieldHeader gives 0 at the end of the data or of the enclosing sub-item, which
            // ends the loop.
            while ((reader.ReadFieldHeader() > 0)) {
                switch (reader.FieldNumber) {
                    case 1:
                        // NoteObject registers the new instance with the reader as soon as it
                        // exists, before any field is set on it.
                        if ((obj == null)) {
                            ProtoBuf.ProtoReader.NoteObject(obj = new view.ViewForwardBattle(), reader);
                        }
                        // ReadInt64 decodes by the header's wire type, so a fixed64 value for this
                        // field also reads; a length-delimited one throws.
                        long id = reader.ReadInt64();
                        obj.id = id;
                        // Setting the flag is what makes Write send the field back, even when the
                        // value read is 0.
                        obj.idSpecified = true;
                        continue;
                    case 4:
                        if ((obj == null)) {
                            ProtoBuf.ProtoReader.NoteObject(obj = new view.ViewForwardBattle(), reader);
                        }
                        long startTime = reader.ReadInt64();
                        obj.startTime = startTime;
                        obj.startTimeSpecified = true;
                        continue;
                    case 5:
                        if ((obj == null)) {
                            ProtoBuf.ProtoReader.NoteObject(obj = new view.ViewForwardBattle(), reader);
                        }
                        long top8Time = reader.ReadInt64();
                        obj.top8Time = top8Time;
                        obj.top8TimeSpecified = true;
                        continue;
                    case 6:
                        if ((obj == null)) {
                            ProtoBuf.ProtoReader.NoteObject(obj = new view.ViewForwardBattle(), reader);
                        }
                        long top4Time = reader.ReadInt64();
                        obj.top4Time = top4Time;
                        obj.top4TimeSpecified = true;
                        continue;
                    case 7:
                        if ((obj == null)) {
                            ProtoBuf.ProtoReader.NoteObject(obj = new view.ViewForwardBattle(), reader);
                        }
                        long top2Time = reader.ReadInt64();
                        obj.top2Time = top2Time;
                        obj.top2TimeSpecified = true;
                        continue;
                    case 8:
                        if ((obj == null)) {
                            ProtoBuf.ProtoReader.NoteObject(obj = new view.ViewForwardBattle(), reader);
                        }
                        long finalTime = reader.ReadInt64();
                        obj.finalTime = finalTime;
                        obj.finalTimeSpecified = true;
                        continue;
                    case 9:
                        if ((obj == null)) {
                            ProtoBuf.ProtoReader.NoteObject(obj = new view.ViewForwardBattle(), reader);
                        }
                        long endTime = reader.ReadInt64();
                        obj.endTime = endTime;
                        obj.endTimeSpecified = true;
                        continue;
                    case 10:
                        if ((obj == null)) {
                            ProtoBuf.ProtoReader.NoteObject(obj = new view.ViewForwardBattle(), reader);
                        }
                        int state = reader.ReadInt32();
                        obj.state = state;
                        obj.stateSpecified = true;
                        continue;
                    case 11:
                        if ((obj == null)) {
                            ProtoBuf.ProtoReader.NoteObject(obj = new view.ViewForwardBattle(), reader);
                        }
                        int round = reader.ReadInt32();
                        obj.round = round;
                        obj.roundSpecified = true;
                        continue;
                    case 13:
                        if ((obj == null)) {
                            ProtoBuf.ProtoReader.NoteObject(obj = new view.ViewForwardBattle(), reader);
                        }
                        int battleNumber = reader.ReadInt32();
                        obj.battleNumber = battleNumber;
                        obj.battleNumberSpecified = true;
                        continue;
                    case 17:
                        if ((obj == null)) {
                            ProtoBuf.ProtoReader.NoteObject(obj = new view.ViewForwardBattle(), reader);
                        }
                        long qualifyingEndTime = reader.ReadInt64();
                        obj.qualifyingEndTime = qualifyingEndTime;
                        obj.qualifyingEndTimeSpecified = true;
                        continue;
                    case 20:
                        if ((obj == null)) {
                            ProtoBuf.ProtoReader.NoteObject(obj = new view.ViewForwardBattle(), reader);
                        }
                        // Items are appended and the list is never replaced, so separate runs of
                        // field 20 anywhere in the message all end up in one list.
                        System.Collections.Generic.List<view.PBViewReward> championReward_list = obj.championReward;
                        if ((championReward_list == null)) {
                            championReward_list = new System.Collections.Generic.List<view.PBViewReward>();
                        }
                        view.PBViewReward championReward_item;
                        // Keeps this case's number so that TryReadFieldHeader below continues only
                        // while the next field is the same one.
                        fieldNumber = reader.FieldNumber;
                        do  {
                            // Each element is length-prefixed. EndSubItem moves the reader past
                            // the end of that element once its Read returns.
                            SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // A new element is read on every pass; null means there is no existing
                            // item to merge into.
                            championReward_item = view.PBViewRewardSerializer.Read(null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            championReward_list.Add(championReward_item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    case 21:
                        if ((obj == null)) {
                            ProtoBuf.ProtoReader.NoteObject(obj = new view.ViewForwardBattle(), reader);
                        }
                        System.Collections.Generic.List<view.ForwardRoundReward> roundReward_list = obj.roundReward;
                        if ((roundReward_list == null)) {
                            roundReward_list = new System.Collections.Generic.List<view.ForwardRoundReward>();
                        }
                        view.ForwardRoundReward roundReward_item;
                        fieldNumber = reader.FieldNumber;
                        do  {
                            SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            roundReward_item = view.ForwardRoundRewardSerializer.Read(null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            roundReward_list.Add(roundReward_item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    case 25:
                        if ((obj == null)) {
                            ProtoBuf.ProtoReader.NoteObject(obj = new view.ViewForwardBattle(), reader);
                        }
                        System.Collections.Generic.List<view.PBViewReward> rewardChampionServer_list = obj.rewardChampionServer;
                        if ((rewardChampionServer_list == null)) {
                            rewardChampionServer_list = new System.Collections.Generic.List<view.PBViewReward>();
                        }
                        view.PBViewReward rewardChampionServer_item;
                        fieldNumber = reader.FieldNumber;
                        do  {
                            SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            rewardChampionServer_item = view.PBViewRewardSerializer.Read(null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            rewardChampionServer_list.Add(rewardChampionServer_item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    case 26:
                        if ((obj == null)) {
                            ProtoBuf.ProtoReader.NoteObject(obj = new view.ViewForwardBattle(), reader);
                        }
                        int qualifyingEndCountDown = reader.ReadInt32();
                        obj.qualifyingEndCountDown = qualifyingEndCountDown;
                        obj.qualifyingEndCountDownSpecified = true;
                        continue;
                    case 29:
                        if ((obj == null)) {
                            ProtoBuf.ProtoReader.NoteObject(obj = new view.ViewForwardBattle(), reader);
                        }
                        long roundMatchLockTime = reader.ReadInt64();
                        obj.roundMatchLockTime = roundMatchLockTime;
                        obj.roundMatchLockTimeSpecified = true;
                        continue;
                    // Any other number, such as 2, 3, 12 or 30, is kept as extension data with its
                    // raw bytes, so Write sends it back unread.
                    default:
                        if ((obj == null)) {
                            ProtoBuf.ProtoReader.NoteObject(obj = new view.ViewForwardBattle(), reader);
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
            // A message with no fields still returns an instance, so Read never returns null.
            if ((obj == null)) {
                ProtoBuf.ProtoReader.NoteObject(obj = new view.ViewForwardBattle(), reader);
            }
            return obj;
        }
    }
}
