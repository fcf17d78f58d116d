/*
 * Serializes PBViewForwardBattleNotification to and from protobuf with protobuf-net. Write emits
 * id (field 1), textId (field 2) and patternIndex (field 4) only when their Specified flags are
 * set. It writes each entry of the textParams list as its own field 3, with no flag involved, and
 * the unknown fields stored on the object follow last. Read dispatches on field number and
 * collects consecutive field 3 entries in an inner loop.
 */
using DataModel;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
namespace view
{
  public class PBViewForwardBattleNotificationSerializer
  {
    public static void Write(PBViewForwardBattleNotification obj, ProtoWriter writer)
    {
      // Only the exact type passes, and a subclass throws. A null obj fails earlier, on GetType.
      if (obj.GetType() != typeof (PBViewForwardBattleNotification))
        TypeModel.ThrowUnexpectedSubtype(typeof (PBViewForwardBattleNotification), obj.GetType());
      if (obj.idSpecified)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(obj.id, writer);
      }
      if (obj.textIdSpecified)
      {
        string textId = obj.textId;
        if (textId != null)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          ProtoWriter.WriteString(textId, writer);
        }
      }
      // The list has no Specified flag: a null list and an empty list both write nothing, so the
      // two cannot be told apart on the wire. Each string gets its own header, (3 << 3) | 2 = 26,
      // because protobuf never packs repeated strings.
      List<string> textParams = obj.textParams;
      if (textParams != null)
      {
        foreach (string current in textParams)
        {
          ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
          ProtoWriter.WriteString(current, writer);
        }
      }
      if (obj.patternIndexSpecified)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.patternIndex, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    public static PBViewForwardBattleNotification Read(PBViewForwardBattleNotification obj, ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if (obj == null)
            {
              PBViewForwardBattleNotification backingInstance = new PBViewForwardBattleNotification();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.id = reader.ReadInt64();
            obj.idSpecified = true;
            continue;
          case 2:
            if (obj == null)
            {
              PBViewForwardBattleNotification backingInstance = new PBViewForwardBattleNotification();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            // A non-null string replaces textId, and the Specified flag is set whether or not it
            // was replaced.
            string textId = reader.ReadString();
            if (textId != null)
              obj.textId = textId;
            obj.textIdSpecified = true;
            continue;
          case 3:
            if (obj == null)
            {
              PBViewForwardBattleNotification backingInstance = new PBViewForwardBattleNotification();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            List<string> textParams = obj.textParams;
            if (textParams == null)
              textParams = new List<string>();
            // FieldNumber is 3 here. TryReadFieldHeader consumes the next header only when it is
            // also 3, so a run of entries is read in one pass and any other header is left for the
            // outer loop.
            int fieldNumber = reader.FieldNumber;
            do
            {
              textParams.Add(reader.ReadString());
            }
            while (reader.TryReadFieldHeader(fieldNumber));
            continue;
          case 4:
            if (obj == null)
            {
              PBViewForwardBattleNotification backingInstance = new PBViewForwardBattleNotification();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.patternIndex = reader.ReadInt32();
            obj.patternIndexSpecified = true;
            continue;
          default:
            // Field numbers other than 1 to 4 are stored as extension data and written back after
            // field 4 by Write.
            if (obj == null)
            {
              PBViewForwardBattleNotification backingInstance = new PBViewForwardBattleNotification();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      // With no fields in the input, an empty instance is created and registered here, so the
      // result is never null.
      if (obj == null)
      {
        PBViewForwardBattleNotification backingInstance = new PBViewForwardBattleNotification();
        ProtoReader.NoteObject(backingInstance, reader);
        obj = backingInstance;
      }
      return obj;
    }
  }
}
