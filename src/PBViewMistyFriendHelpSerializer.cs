/*
 * Converts PBViewMistyFriendHelp objects to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader. Write emits each scalar or string field only when
 * its matching Specified flag is set, and repeats field 5 once per textParams entry. It finishes
 * by replaying any unknown fields kept from an earlier read. Read walks field headers until the
 * reader reports none left, creates the instance on demand, and sets each value together with its
 * Specified flag. Unrecognised field numbers, including 7, which has no case of its own, go into
 * extension data so that a later Write puts them back.
 */
using System.Collections.Generic;

namespace view
{
    public class PBViewMistyFriendHelpSerializer
    {
        /// <summary>
        /// Serializes instance into writer in ascending field-number order (1–6, then 8–12).
        /// Instance must be non-null, because GetType on null throws NullReferenceException before
        /// anything is written.
        /// </summary>
        public static void Write(PBViewMistyFriendHelp instance, ProtoBuf.ProtoWriter writer)
        {
            // Exact-type check: a subclass is rejected with an exception rather than written with
            // only the members this method knows, so a derived object can never lose its extra
            // data silently.
            if (instance.GetType() != typeof(PBViewMistyFriendHelp))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (PBViewMistyFriendHelp), instance.GetType());
            // A cleared Specified flag omits the field entirely. A friendId of 0 with the flag set
            // still goes on the wire, while an unflagged friendId sends nothing, and the reader
            // can tell the two apart.
            if (instance.friendIdSpecified)
            {
                long friendId = instance.friendId;
                // A field-1 varint header encodes as the single byte (1 << 3) | 0 = 0x08. The
                // value follows as a varint, so a friendId of 300 adds the two bytes 0xAC 0x02.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(friendId, writer);
            }
            if (instance.friendNameSpecified)
            {
                string friendName = instance.friendName;
                // Strings need both the flag and a non-null value. A flagged null is skipped, so
                // the receiver sees the field as absent rather than as an empty string.
                if (friendName != null)
                {
                    // The String wire type is length-delimited: the tag (2 << 3) | 2 = 0x12, then
                    // the UTF-8 byte count as a varint, then the bytes.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(friendName, writer);
                }
            }
            if (instance.friendLevelSpecified)
            {
                int friendLevel = instance.friendLevel;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(friendLevel, writer);
            }
            if (instance.friendStageSpecified)
            {
                int friendStage = instance.friendStage;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(friendStage, writer);
            }
            // textParams has no Specified flag, so a null or empty list writes nothing. Each
            // element gets its own field-5 header (unpacked), so a three-string list costs three
            // tags; strings cannot be packed in protobuf.
            List<string> textParams = instance.textParams;
            if (textParams != null)
            {
                foreach (string textParam in textParams)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(textParam, writer);
                }
            }
            if (instance.textIdSpecified)
            {
                string textId = instance.textId;
                if (textId != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(textId, writer);
                }
            }
            if (instance.sendTimeSpecified)
            {
                long sendTime = instance.sendTime;
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(sendTime, writer);
            }
            if (instance.stateSpecified)
            {
                int state = instance.state;
                // state is written as a plain varint int32, not zigzag, so a negative value is
                // sign-extended to ten bytes on the wire.
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(state, writer);
            }
            if (instance.inviteIdSpecified)
            {
                long inviteId = instance.inviteId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(inviteId, writer);
            }
            if (instance.destinyLevelSpecified)
            {
                int destinyLevel = instance.destinyLevel;
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(destinyLevel, writer);
            }
            if (instance.friendIconSpecified)
            {
                int friendIcon = instance.friendIcon;
                // Field 12's tag is 12 << 3 = 96, still under 128, so every header this method
                // writes fits in one byte.
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(friendIcon, writer);
            }
            // Written last, after all known fields, this replays the unknown fields that Read
            // stored on the instance. Data from a newer schema therefore survives a
            // read-then-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Fills instance from reader, or a new PBViewMistyFriendHelp when instance is null, and
        /// returns it; the result is never null. With an existing instance, scalars present in the
        /// stream overwrite its values, and textParams entries are added after those its list
        /// already holds.
        /// </summary>
        public static PBViewMistyFriendHelp Read(PBViewMistyFriendHelp instance, ProtoBuf.ProtoReader reader)
        {
            List<string> values;
            int fieldNumber;
            int field;
            string text;
            int intValue;
            long longValue;
            // ReadFieldHeader returns 0 at the end of the message, which ends the loop. A field
            // number seen twice just overwrites the scalar, so the last occurrence wins.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        // The object is created only when the first field arrives. NoteObject
                        // registers it with the reader before any value is assigned, and every
                        // case repeats this guard because any field may come first.
                        if (instance == null)
                        {
                            PBViewMistyFriendHelp created = new PBViewMistyFriendHelp();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        longValue = reader.ReadInt64();
                        instance.friendId = longValue;
                        // Setting the flag records presence even when the value is 0, so Write
                        // will send this field back.
                        instance.friendIdSpecified = true;
                        break;

                    case 2:
                        if (instance == null)
                        {
                            PBViewMistyFriendHelp created = new PBViewMistyFriendHelp();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        text = reader.ReadString();
                        // A null string from the reader leaves the previous friendName untouched,
                        // yet friendNameSpecified is still set to true.
                        if (text != null)
                            instance.friendName = text;
                        instance.friendNameSpecified = true;
                        break;

                    case 3:
                        if (instance == null)
                        {
                            PBViewMistyFriendHelp created = new PBViewMistyFriendHelp();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        intValue = reader.ReadInt32();
                        instance.friendLevel = intValue;
                        instance.friendLevelSpecified = true;
                        break;

                    case 4:
                        if (instance == null)
                        {
                            PBViewMistyFriendHelp created = new PBViewMistyFriendHelp();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        intValue = reader.ReadInt32();
                        instance.friendStage = intValue;
                        instance.friendStageSpecified = true;
                        break;

                    case 5:
                        if (instance == null)
                        {
                            PBViewMistyFriendHelp created = new PBViewMistyFriendHelp();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        values = instance.textParams;
                        if (values == null)
                            values = new List<string>();
                        // Unpacked repeated strings: the first value is read under the current
                        // header. TryReadFieldHeader then consumes further headers only while they
                        // carry this same field number, so three consecutive field-5 entries are
                        // read in one pass, and any other header is left for ReadFieldHeader at
                        // the top of the loop.
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            values.Add(reader.ReadString());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        continue;

                    case 6:
                        if (instance == null)
                        {
                            PBViewMistyFriendHelp created = new PBViewMistyFriendHelp();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        text = reader.ReadString();
                        if (text != null)
                            instance.textId = text;
                        instance.textIdSpecified = true;
                        break;

                    case 8:
                        if (instance == null)
                        {
                            PBViewMistyFriendHelp created = new PBViewMistyFriendHelp();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        longValue = reader.ReadInt64();
                        instance.sendTime = longValue;
                        instance.sendTimeSpecified = true;
                        break;

                    case 9:
                        if (instance == null)
                        {
                            PBViewMistyFriendHelp created = new PBViewMistyFriendHelp();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        intValue = reader.ReadInt32();
                        instance.state = intValue;
                        instance.stateSpecified = true;
                        break;

                    case 10:
                        if (instance == null)
                        {
                            PBViewMistyFriendHelp created = new PBViewMistyFriendHelp();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        longValue = reader.ReadInt64();
                        instance.inviteId = longValue;
                        instance.inviteIdSpecified = true;
                        break;

                    case 11:
                        if (instance == null)
                        {
                            PBViewMistyFriendHelp created = new PBViewMistyFriendHelp();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        intValue = reader.ReadInt32();
                        instance.destinyLevel = intValue;
                        instance.destinyLevelSpecified = true;
                        break;

                    case 12:
                        if (instance == null)
                        {
                            PBViewMistyFriendHelp created = new PBViewMistyFriendHelp();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        intValue = reader.ReadInt32();
                        instance.friendIcon = intValue;
                        instance.friendIconSpecified = true;
                        break;

                    // Any unmatched number, such as 7 or anything above 12, is stored on the
                    // instance via AppendExtensionData. The instance is created first so those
                    // bytes have somewhere to live, and Write emits them again unchanged.
                    default:
                        if (instance == null)
                        {
                            PBViewMistyFriendHelp created = new PBViewMistyFriendHelp();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        reader.AppendExtensionData(instance);
                        break;
                }
            }
            // An empty stream never enters the loop body, so the object is created here instead.
            // For zero bytes of input the result is a fresh instance with every Specified flag
            // false.
            if (instance == null)
            {
                PBViewMistyFriendHelp created = new PBViewMistyFriendHelp();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
    }
}
