/*
 * Moves PBViewMistyInstance objects between memory and the protobuf wire format using
 * protobuf-net's ProtoWriter and ProtoReader, covering field numbers 1 through 21. Write sends
 * scalars and strings only when their Specified flag is set. It sends the four int lists
 * (fightHero, heroInfo, showNpc, deadHero) and the string list optText one element per header,
 * then appends any preserved unknown fields. Read walks headers until none remain and creates the
 * object on first use. It accepts each int list both unpacked and packed, since a sender may
 * encode repeated varints either way, and parks unknown field numbers in extension data for Write
 * to replay.
 */
using System.Collections.Generic;

namespace view
{
    public class PBViewMistyInstanceSerializer
    {
        #region ----- Serialize ------ 

        /// <summary>
        /// Writes the instance's fields in ascending order from 1 to 21. Instance must be non-null,
        /// because GetType is called on it first.
        /// </summary>
        public static void Write(PBViewMistyInstance instance, ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is accepted; a subclass raises an exception instead of being
            // written with just the base members.
            if (instance.GetType() != typeof(PBViewMistyInstance))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (PBViewMistyInstance), instance.GetType());
            // currentStage is sent only when flagged. A flagged value of 0 is still written, as
            // tag 0x08 followed by the byte 0x00.
            if (instance.currentStageSpecified)
            {
                int currentStage = instance.currentStage;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(currentStage, writer);
            }
            if (instance.userIdSpecified)
            {
                long userId = instance.userId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(userId, writer);
            }
            if (instance.scoreSpecified)
            {
                int score = instance.score;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(score, writer);
            }
            if (instance.inviteCountSpecified)
            {
                int inviteCount = instance.inviteCount;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(inviteCount, writer);
            }
            if (instance.acceptInviteCountSpecified)
            {
                int acceptInviteCount = instance.acceptInviteCount;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(acceptInviteCount, writer);
            }
            if (instance.rewardIndexSpecified)
            {
                int rewardIndex = instance.rewardIndex;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(rewardIndex, writer);
            }
            // List fields carry no Specified flag, so a null or empty list produces no bytes. Each
            // element is written with its own field-7 header, so [3, 5] becomes 0x38 0x03 0x38
            // 0x05 rather than one packed block.
            List<int> fightHero = instance.fightHero;
            if (fightHero != null)
            {
                foreach (int item in fightHero)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
            // heroInfo uses the same unpacked layout under field 8, tag 8 << 3 = 64 = 0x40, one
            // header per element.
            List<int> heroInfo = instance.heroInfo;
            if (heroInfo != null)
            {
                foreach (int item in heroInfo)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
            if (instance.opponentIdSpecified)
            {
                long opponentId = instance.opponentId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(opponentId, writer);
            }
            if (instance.typeSpecified)
            {
                int type = instance.type;
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(type, writer);
            }
            // String fields need both the flag and a non-null value. A flagged null is dropped, so
            // the reader receives no icon field at all rather than an empty one.
            if (instance.iconSpecified)
            {
                string icon = instance.icon;
                if (icon != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(icon, writer);
                }
            }
            if (instance.rewardScoreSpecified)
            {
                int rewardScore = instance.rewardScore;
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(rewardScore, writer);
            }
            if (instance.sceneSpecified)
            {
                // scene uses field 13 with the String wire type, tag (13 << 3) | 2 = 0x6A,
                // followed by its byte length and UTF-8 bytes.
                string scene = instance.scene;
                if (scene != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(scene, writer);
                }
            }
            if (instance.initUserLevelSpecified)
            {
                int initUserLevel = instance.initUserLevel;
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(initUserLevel, writer);
            }
            if (instance.mistyBaseConfGidSpecified)
            {
                // mistyBaseConfGid at field 15 is the last field with a one-byte header, since 15
                // << 3 = 120 stays under 128.
                int mistyBaseConfGid = instance.mistyBaseConfGid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(mistyBaseConfGid, writer);
            }
            if (instance.mistyLevelConfGidSpecified)
            {
                int mistyLevelConfGid = instance.mistyLevelConfGid;
                // Field 16 is the first whose tag passes 127. 16 << 3 = 128 needs two varint
                // bytes, 0x80 0x01, so each header from here on costs one byte more than those of
                // fields 1–15.
                ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(mistyLevelConfGid, writer);
            }
            if (instance.eventTitleSpecified)
            {
                string eventTitle = instance.eventTitle;
                if (eventTitle != null)
                {
                    // The field-17 string header is (17 << 3) | 2 = 138, written as 0x8A 0x01,
                    // then the length and the bytes.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(eventTitle, writer);
                }
            }
            // optText repeats field 18 once per entry. Strings cannot be packed, so Read's case 18
            // has no packed branch to match.
            List<string> optText = instance.optText;
            if (optText != null)
            {
                foreach (string option in optText)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(option, writer);
                }
            }
            List<int> showNpc = instance.showNpc;
            if (showNpc != null)
            {
                foreach (int item in showNpc)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
            // A bool goes out as a varint 0 or 1 under field 20, and only when isPassAllSpecified
            // is true. A flagged false and an unset value therefore stay distinct on the wire.
            if (instance.isPassAllSpecified)
            {
                bool isPassAll = instance.isPassAll;
                ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(isPassAll, writer);
            }
            // deadHero, like the other int lists, is written unpacked with one field-21 header per
            // element. Each header here takes two bytes, since 21 << 3 = 168.
            List<int> deadHero = instance.deadHero;
            if (deadHero != null)
            {
                foreach (int item in deadHero)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
            // Unknown fields captured by Read are appended after all known ones, so fields this
            // type does not define survive a round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        #endregion

        #region ----- Deserialize ------ 

        /// <summary>
        /// Fills the given instance, or a new one when it is null, and always returns a non-null
        /// object. On an existing instance, scalars found in the stream overwrite old values, and
        /// list values are added after the entries the lists already hold.
        /// </summary>
        public static PBViewMistyInstance Read(PBViewMistyInstance instance, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            int field;
            string text;
            List<int> values;
            int intValue;
            long longValue;
            // A zero header means the message has ended. A scalar field that repeats in the stream
            // is simply overwritten, so its last value wins.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        // Every case starts with this lazy creation because any field may arrive
                        // first. NoteObject registers the new object with the reader before any
                        // value is assigned to it.
                        if (instance == null)
                        {
                            PBViewMistyInstance created = new PBViewMistyInstance();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        intValue = reader.ReadInt32();
                        instance.currentStage = intValue;
                        // Setting the Specified flag alongside the value makes Write send the
                        // field back even when the value is 0.
                        instance.currentStageSpecified = true;
                        break;

                    case 2:
                        if (instance == null)
                        {
                            PBViewMistyInstance created = new PBViewMistyInstance();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        longValue = reader.ReadInt64();
                        instance.userId = longValue;
                        instance.userIdSpecified = true;
                        break;

                    case 3:
                        if (instance == null)
                        {
                            PBViewMistyInstance created = new PBViewMistyInstance();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        intValue = reader.ReadInt32();
                        instance.score = intValue;
                        instance.scoreSpecified = true;
                        break;

                    case 4:
                        if (instance == null)
                        {
                            PBViewMistyInstance created = new PBViewMistyInstance();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        intValue = reader.ReadInt32();
                        instance.inviteCount = intValue;
                        instance.inviteCountSpecified = true;
                        break;

                    case 5:
                        if (instance == null)
                        {
                            PBViewMistyInstance created = new PBViewMistyInstance();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        intValue = reader.ReadInt32();
                        instance.acceptInviteCount = intValue;
                        instance.acceptInviteCountSpecified = true;
                        break;

                    case 6:
                        if (instance == null)
                        {
                            PBViewMistyInstance created = new PBViewMistyInstance();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        intValue = reader.ReadInt32();
                        instance.rewardIndex = intValue;
                        instance.rewardIndexSpecified = true;
                        break;

                    case 7:
                        if (instance == null)
                        {
                            PBViewMistyInstance created = new PBViewMistyInstance();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        values = instance.fightHero;
                        if (values == null)
                            values = new List<int>();
                        // Repeated int fields may arrive in either form. A varint header means one
                        // value per header, while a String (length-delimited) header means a
                        // packed block of varints. Both branches add to the same list, so mixed
                        // encodings within one message all accumulate.
                        if (reader.WireType != ProtoBuf.WireType.String)
                        {
                            // Unpacked path: the current value is read first. TryReadFieldHeader
                            // then takes the next header only if it is field 7 again, so
                            // consecutive entries are read in one pass, and any other header stays
                            // for ReadFieldHeader.
                            fieldNumber = reader.FieldNumber;
                            do
                            {
                                values.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // Packed path: StartSubItem reads the length prefix and limits reading
                            // to it, and HasSubValue stays true while bytes remain. The block 0x3A
                            // 0x03 0x01 0x02 0x03 therefore yields 1, 2 and 3. EndSubItem must
                            // receive the same token to restore the outer message's limit.
                            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                                values.Add(reader.ReadInt32());
                            ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                        }
                        continue;

                    case 8:
                        if (instance == null)
                        {
                            PBViewMistyInstance created = new PBViewMistyInstance();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        values = instance.heroInfo;
                        if (values == null)
                            values = new List<int>();
                        // heroInfo is read the same two ways as fightHero, under field 8.
                        if (reader.WireType != ProtoBuf.WireType.String)
                        {
                            fieldNumber = reader.FieldNumber;
                            do
                            {
                                values.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                                values.Add(reader.ReadInt32());
                            ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                        }
                        continue;

                    case 9:
                        if (instance == null)
                        {
                            PBViewMistyInstance created = new PBViewMistyInstance();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        longValue = reader.ReadInt64();
                        instance.opponentId = longValue;
                        instance.opponentIdSpecified = true;
                        break;

                    case 10:
                        if (instance == null)
                        {
                            PBViewMistyInstance created = new PBViewMistyInstance();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        intValue = reader.ReadInt32();
                        instance.type = intValue;
                        instance.typeSpecified = true;
                        break;

                    case 11:
                        if (instance == null)
                        {
                            PBViewMistyInstance created = new PBViewMistyInstance();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        // A null string leaves icon unchanged, although iconSpecified is still set
                        // to true.
                        text = reader.ReadString();
                        if (text != null)
                            instance.icon = text;
                        instance.iconSpecified = true;
                        break;

                    case 12:
                        if (instance == null)
                        {
                            PBViewMistyInstance created = new PBViewMistyInstance();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        intValue = reader.ReadInt32();
                        instance.rewardScore = intValue;
                        instance.rewardScoreSpecified = true;
                        break;

                    case 13:
                        if (instance == null)
                        {
                            PBViewMistyInstance created = new PBViewMistyInstance();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        text = reader.ReadString();
                        if (text != null)
                            instance.scene = text;
                        instance.sceneSpecified = true;
                        break;

                    case 14:
                        if (instance == null)
                        {
                            PBViewMistyInstance created = new PBViewMistyInstance();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        intValue = reader.ReadInt32();
                        instance.initUserLevel = intValue;
                        instance.initUserLevelSpecified = true;
                        break;

                    case 15:
                        if (instance == null)
                        {
                            PBViewMistyInstance created = new PBViewMistyInstance();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        intValue = reader.ReadInt32();
                        instance.mistyBaseConfGid = intValue;
                        instance.mistyBaseConfGidSpecified = true;
                        break;

                    case 16:
                        if (instance == null)
                        {
                            PBViewMistyInstance created = new PBViewMistyInstance();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        intValue = reader.ReadInt32();
                        instance.mistyLevelConfGid = intValue;
                        instance.mistyLevelConfGidSpecified = true;
                        break;

                    case 17:
                        if (instance == null)
                        {
                            PBViewMistyInstance created = new PBViewMistyInstance();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        text = reader.ReadString();
                        if (text != null)
                            instance.eventTitle = text;
                        instance.eventTitleSpecified = true;
                        break;

                    case 18:
                        if (instance == null)
                        {
                            PBViewMistyInstance created = new PBViewMistyInstance();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        List<string> textValues = instance.optText;
                        if (textValues == null)
                            textValues = new List<string>();
                        // optText is read only unpacked. Each string is its own length-delimited
                        // field, and TryReadFieldHeader gathers consecutive field-18 entries
                        // before returning to the main loop.
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            textValues.Add(reader.ReadString());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        continue;

                    case 19:
                        if (instance == null)
                        {
                            PBViewMistyInstance created = new PBViewMistyInstance();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        values = instance.showNpc;
                        if (values == null)
                            values = new List<int>();
                        // showNpc accepts both encodings. A packed block would arrive under tag
                        // (19 << 3) | 2 = 154, written 0x9A 0x01.
                        if (reader.WireType != ProtoBuf.WireType.String)
                        {
                            fieldNumber = reader.FieldNumber;
                            do
                            {
                                values.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                                values.Add(reader.ReadInt32());
                            ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                        }
                        continue;

                    case 20:
                        if (instance == null)
                        {
                            PBViewMistyInstance created = new PBViewMistyInstance();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        // The value and isPassAllSpecified are set together, so a received false
                        // is still written back by Write instead of being treated as absent.
                        bool passAll = reader.ReadBoolean();
                        instance.isPassAll = passAll;
                        instance.isPassAllSpecified = true;
                        break;

                    case 21:
                        if (instance == null)
                        {
                            PBViewMistyInstance created = new PBViewMistyInstance();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        values = instance.deadHero;
                        if (values == null)
                            values = new List<int>();
                        // deadHero accepts packed or unpacked input under field 21, with the same
                        // two paths as the other int lists.
                        if (reader.WireType != ProtoBuf.WireType.String)
                        {
                            fieldNumber = reader.FieldNumber;
                            do
                            {
                                values.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                                values.Add(reader.ReadInt32());
                            ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                        }
                        continue;

                    // Numbers outside the cases above, including any above 21, are kept as
                    // extension data on the instance. Write replays them after the known fields.
                    default:
                        if (instance == null)
                        {
                            PBViewMistyInstance created = new PBViewMistyInstance();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        reader.AppendExtensionData(instance);
                        break;
                }
            }
            // With empty input the loop never runs, so the object is made here. The caller gets an
            // instance with every Specified flag false rather than null.
            if (instance == null)
            {
                PBViewMistyInstance created = new PBViewMistyInstance();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }

        #endregion
    }
}
