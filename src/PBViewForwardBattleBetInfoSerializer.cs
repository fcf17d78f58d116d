/*
 * Serializes PBViewForwardBattleBetInfo to and from protobuf with protobuf-net. It covers six
 * string members under fields 7–12, written with the length-delimited String wire type, and eight
 * numeric or boolean members under fields 13–20, written as varints. Write emits a member only
 * when its Specified flag is set, and a string member only when it is also non-null. Unknown
 * fields stored on the object come last. Read assigns each member by field number and marks it
 * Specified, and every number outside 7–20, including 1–6, is kept as extension data.
 */
using DataModel;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
namespace view
{
  public class PBViewForwardBattleBetInfoSerializer
  {
    public static void Write(PBViewForwardBattleBetInfo obj, ProtoWriter writer)
    {
      // Only the exact type is accepted, and a subclass instance throws. A null obj fails on
      // GetType before this.
      if (obj.GetType() != typeof (PBViewForwardBattleBetInfo))
        TypeModel.ThrowUnexpectedSubtype(typeof (PBViewForwardBattleBetInfo), obj.GetType());
      // A string member needs both a set Specified flag and a non-null value. If the flag is set
      // but the value is null, nothing is written and the field is simply absent from the output.
      if (obj.leftUserIconSpecified)
      {
        string leftUserIcon = obj.leftUserIcon;
        if (leftUserIcon != null)
        {
          // Field 7 with wire type String (2) gives the header (7 << 3) | 2 = 58, followed by a
          // length varint and the UTF-8 bytes of the string.
          ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
          ProtoWriter.WriteString(leftUserIcon, writer);
        }
      }
      if (obj.leftServerSpecified)
      {
        string leftServer = obj.leftServer;
        if (leftServer != null)
        {
          ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
          ProtoWriter.WriteString(leftServer, writer);
        }
      }
      if (obj.leftNameSpecified)
      {
        string leftName = obj.leftName;
        if (leftName != null)
        {
          ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
          ProtoWriter.WriteString(leftName, writer);
        }
      }
      if (obj.rightUserIconSpecified)
      {
        string rightUserIcon = obj.rightUserIcon;
        if (rightUserIcon != null)
        {
          ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
          ProtoWriter.WriteString(rightUserIcon, writer);
        }
      }
      if (obj.rightServerSpecified)
      {
        string rightServer = obj.rightServer;
        if (rightServer != null)
        {
          ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
          ProtoWriter.WriteString(rightServer, writer);
        }
      }
      if (obj.rightNameSpecified)
      {
        string rightName = obj.rightName;
        if (rightName != null)
        {
          ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
          ProtoWriter.WriteString(rightName, writer);
        }
      }
      // From field 13 on, values are varints. Fields 13–15 fit one-byte headers (up to 15 << 3 =
      // 120), while fields 16 and above need two header bytes.
      if (obj.leftBetGoldSpecified)
      {
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.leftBetGold, writer);
      }
      if (obj.rightBetGoldSpecified)
      {
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.rightBetGold, writer);
      }
      if (obj.leftWinSpecified)
      {
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
        // Booleans go out as a varint 0 or 1, and ReadBoolean in the matching case turns them back
        // into bool.
        ProtoWriter.WriteBoolean(obj.leftWin, writer);
      }
      if (obj.hasFightenSpecified)
      {
        ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(obj.hasFighten, writer);
      }
      if (obj.roundSpecified)
      {
        ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.round, writer);
      }
      if (obj.acheiveGoldSpecified)
      {
        ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.acheiveGold, writer);
      }
      if (obj.leftDestinyLevelSpecified)
      {
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.leftDestinyLevel, writer);
      }
      if (obj.rightDestinyLevelSpecified)
      {
        ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.rightDestinyLevel, writer);
      }
      // Unknown fields captured by the default case in Read are written last, after field 20,
      // whatever their numbers are.
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    public static PBViewForwardBattleBetInfo Read(PBViewForwardBattleBetInfo obj, ProtoReader reader)
    {
      int field;
      // The loop runs until ReadFieldHeader returns 0 at the end of the message, handling fields
      // in whatever order they arrive.
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 7:
            // The instance is created lazily when the first field is seen and registered through
            // NoteObject before it is populated. Each case repeats this guard because any field
            // can be first.
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            // Only a non-null string replaces the member, but the Specified flag is set either
            // way, so a present field 7 always counts as sent.
            string leftUserIcon = reader.ReadString();
            if (leftUserIcon != null)
              obj.leftUserIcon = leftUserIcon;
            obj.leftUserIconSpecified = true;
            continue;
          case 8:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            string leftServer = reader.ReadString();
            if (leftServer != null)
              obj.leftServer = leftServer;
            obj.leftServerSpecified = true;
            continue;
          case 9:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            string leftName = reader.ReadString();
            if (leftName != null)
              obj.leftName = leftName;
            obj.leftNameSpecified = true;
            continue;
          case 10:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            string rightUserIcon = reader.ReadString();
            if (rightUserIcon != null)
              obj.rightUserIcon = rightUserIcon;
            obj.rightUserIconSpecified = true;
            continue;
          case 11:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            string rightServer = reader.ReadString();
            if (rightServer != null)
              obj.rightServer = rightServer;
            obj.rightServerSpecified = true;
            continue;
          case 12:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            string rightName = reader.ReadString();
            if (rightName != null)
              obj.rightName = rightName;
            obj.rightNameSpecified = true;
            continue;
          case 13:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            // The numeric and boolean cases assign the value and set the flag unconditionally. A
            // repeated field overwrites the earlier value.
            obj.leftBetGold = reader.ReadInt32();
            obj.leftBetGoldSpecified = true;
            continue;
          case 14:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.rightBetGold = reader.ReadInt32();
            obj.rightBetGoldSpecified = true;
            continue;
          case 15:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.leftWin = reader.ReadBoolean();
            obj.leftWinSpecified = true;
            continue;
          case 16:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.hasFighten = reader.ReadBoolean();
            obj.hasFightenSpecified = true;
            continue;
          case 17:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.round = reader.ReadInt32();
            obj.roundSpecified = true;
            continue;
          case 18:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.acheiveGold = reader.ReadInt32();
            obj.acheiveGoldSpecified = true;
            continue;
          case 19:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            // The destiny levels are plain Int32 varints, and a negative value takes ten bytes on
            // the wire because int32 varints are sign-extended.
            obj.leftDestinyLevel = reader.ReadInt32();
            obj.leftDestinyLevelSpecified = true;
            continue;
          case 20:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            obj.rightDestinyLevel = reader.ReadInt32();
            obj.rightDestinyLevelSpecified = true;
            continue;
          // No case handles field numbers 1–6, so they are kept as extension data here, like
          // numbers above 20.
          default:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, reader);
              obj = backingInstance;
            }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      // Input with no fields never enters the loop body. An empty, registered instance is made
      // here so callers always get a non-null result.
      if (obj == null)
      {
        PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
        ProtoReader.NoteObject(backingInstance, reader);
        obj = backingInstance;
      }
      return obj;
    }
  }
}
