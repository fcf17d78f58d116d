using DataModel;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
namespace view
{
  /// <summary>
  /// Field numbers start at 7; numbers 1 to 6 have no case here and so fall into extension data on
  /// read.
  /// </summary>
  public class PBViewForwardBattleBetInfoSerializer
  {
    public static void Write(PBViewForwardBattleBetInfo obj, ProtoWriter writer)
    {
      // Only PBViewForwardBattleBetInfo itself is accepted; a subtype throws.
      if (obj.GetType() != typeof (PBViewForwardBattleBetInfo))
        TypeModel.ThrowUnexpectedSubtype(typeof (PBViewForwardBattleBetInfo), obj.GetType());
      // A string is written only when its flag is set and its value is non-null; a flagged null
      // string is skipped entirely.
      if (obj.leftUserIconSpecified)
      {
        string str = obj.leftUserIcon;
        // Without this check WriteString would get null, so a null is treated the same as an unset
        // field.
        if (str != null)
        {
          ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
          ProtoWriter.WriteString(str, writer);
        }
      }
      if (obj.leftServerSpecified)
      {
        string str = obj.leftServer;
        if (str != null)
        {
          ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
          ProtoWriter.WriteString(str, writer);
        }
      }
      if (obj.leftNameSpecified)
      {
        string str = obj.leftName;
        if (str != null)
        {
          ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
          ProtoWriter.WriteString(str, writer);
        }
      }
      if (obj.rightUserIconSpecified)
      {
        string str = obj.rightUserIcon;
        if (str != null)
        {
          ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
          ProtoWriter.WriteString(str, writer);
        }
      }
      if (obj.rightServerSpecified)
      {
        string str = obj.rightServer;
        if (str != null)
        {
          ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
          ProtoWriter.WriteString(str, writer);
        }
      }
      if (obj.rightNameSpecified)
      {
        string str = obj.rightName;
        if (str != null)
        {
          ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
          ProtoWriter.WriteString(str, writer);
        }
      }
      // The bet and gold amounts are signed 32-bit varints, so a negative value takes ten bytes on
      // the wire.
      if (obj.leftBetGoldSpecified)
      {
        int num = obj.leftBetGold;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      if (obj.rightBetGoldSpecified)
      {
        int num = obj.rightBetGold;
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      // Booleans are written as varints with value 0 or 1.
      if (obj.leftWinSpecified)
      {
        bool flag = obj.leftWin;
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(flag, writer);
      }
      // hasFighten is sent only when its flag is set, so false and absent stay distinct.
      if (obj.hasFightenSpecified)
      {
        bool flag = obj.hasFighten;
        ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(flag, writer);
      }
      if (obj.roundSpecified)
      {
        int num = obj.round;
        ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      if (obj.acheiveGoldSpecified)
      {
        int num = obj.acheiveGold;
        ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      if (obj.leftDestinyLevelSpecified)
      {
        int num = obj.leftDestinyLevel;
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      if (obj.rightDestinyLevelSpecified)
      {
        int num = obj.rightDestinyLevel;
        ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      // Fields kept from a read but not mapped here are appended last.
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fills the given instance, creating and registering one on the first field if obj is null.
    /// </summary>
    public static PBViewForwardBattleBetInfo Read(PBViewForwardBattleBetInfo obj, ProtoReader instance)
    {
      int num1;
      // The loop runs until a header of zero marks the end of the message.
      while ((num1 = instance.ReadFieldHeader()) > 0)
      {
        switch (num1)
        {
          case 7:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            // A null result leaves the current string in place, yet the Specified flag is still
            // set.
            string str1 = instance.ReadString();
            if (str1 != null)
              obj.leftUserIcon = str1;
            obj.leftUserIconSpecified = true;
            continue;
          case 8:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            string str2 = instance.ReadString();
            if (str2 != null)
              obj.leftServer = str2;
            obj.leftServerSpecified = true;
            continue;
          case 9:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            string str3 = instance.ReadString();
            if (str3 != null)
              obj.leftName = str3;
            obj.leftNameSpecified = true;
            continue;
          case 10:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            string str4 = instance.ReadString();
            if (str4 != null)
              obj.rightUserIcon = str4;
            obj.rightUserIconSpecified = true;
            continue;
          case 11:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            string str5 = instance.ReadString();
            if (str5 != null)
              obj.rightServer = str5;
            obj.rightServerSpecified = true;
            continue;
          case 12:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            string str6 = instance.ReadString();
            if (str6 != null)
              obj.rightName = str6;
            obj.rightNameSpecified = true;
            continue;
          // From field 13 on, the numbers are varints and must be read with the same types the
          // writer uses.
          case 13:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            int num2 = instance.ReadInt32();
            obj.leftBetGold = num2;
            obj.leftBetGoldSpecified = true;
            continue;
          case 14:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            int num3 = instance.ReadInt32();
            obj.rightBetGold = num3;
            obj.rightBetGoldSpecified = true;
            continue;
          case 15:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            bool flag1 = instance.ReadBoolean();
            obj.leftWin = flag1;
            obj.leftWinSpecified = true;
            continue;
          case 16:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            bool flag2 = instance.ReadBoolean();
            obj.hasFighten = flag2;
            obj.hasFightenSpecified = true;
            continue;
          case 17:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            int num4 = instance.ReadInt32();
            obj.round = num4;
            obj.roundSpecified = true;
            continue;
          case 18:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            int num5 = instance.ReadInt32();
            obj.acheiveGold = num5;
            obj.acheiveGoldSpecified = true;
            continue;
          case 19:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            int num6 = instance.ReadInt32();
            obj.leftDestinyLevel = num6;
            obj.leftDestinyLevelSpecified = true;
            continue;
          case 20:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            int num7 = instance.ReadInt32();
            obj.rightDestinyLevel = num7;
            obj.rightDestinyLevelSpecified = true;
            continue;
          // Numbers outside 7 to 20 are kept as extension data.
          default:
            if (obj == null)
            {
              PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            instance.AppendExtensionData(obj);
            continue;
        }
      }
      // An empty message yields a new instance rather than null.
      if (obj == null)
      {
        PBViewForwardBattleBetInfo backingInstance = new PBViewForwardBattleBetInfo();
        ProtoReader.NoteObject(backingInstance, instance);
        obj = backingInstance;
      }
      return obj;
    }
  }
}
