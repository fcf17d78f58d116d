using DataModel;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
namespace view
{
  /// <summary>
  /// Maps a battle notification: id on 1, textId on 2, repeated textParams on 3 and patternIndex on
  /// 4.
  /// </summary>
  public class PBViewForwardBattleNotificationSerializer
  {
    public static void Write(PBViewForwardBattleNotification obj, ProtoWriter writer)
    {
      // Subtypes are refused so that members not listed here are not silently dropped.
      if (obj.GetType() != typeof (PBViewForwardBattleNotification))
        TypeModel.ThrowUnexpectedSubtype(typeof (PBViewForwardBattleNotification), obj.GetType());
      if (obj.idSpecified)
      {
        long num = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(num, writer);
      }
      // textId is written only when flagged and non-null.
      if (obj.textIdSpecified)
      {
        string str = obj.textId;
        if (str != null)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          ProtoWriter.WriteString(str, writer);
        }
      }
      // textParams has no Specified flag; every element goes out as its own field 3, and a null or
      // empty list writes nothing.
      List<string> local = obj.textParams;
      if (local != null)
      {
        // Elements are written unpacked, one header per string, and the reader loops over the same
        // field number.
        foreach (string current in local)
        {
          ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
          ProtoWriter.WriteString(current, writer);
        }
      }
      if (obj.patternIndexSpecified)
      {
        int num = obj.patternIndex;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      // Unmapped fields from an earlier read are written back last.
      ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Returns the given instance filled in, or a new one when obj was null.
    /// </summary>
    public static PBViewForwardBattleNotification Read(PBViewForwardBattleNotification obj, ProtoReader instance)
    {
      int num1;
      while ((num1 = instance.ReadFieldHeader()) > 0)
      {
        switch (num1)
        {
          case 1:
            if (obj == null)
            {
              PBViewForwardBattleNotification backingInstance = new PBViewForwardBattleNotification();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            long num2 = instance.ReadInt64();
            obj.id = num2;
            obj.idSpecified = true;
            continue;
          case 2:
            if (obj == null)
            {
              PBViewForwardBattleNotification backingInstance = new PBViewForwardBattleNotification();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            string str = instance.ReadString();
            if (str != null)
              obj.textId = str;
            obj.textIdSpecified = true;
            continue;
          case 3:
            if (obj == null)
            {
              PBViewForwardBattleNotification backingInstance = new PBViewForwardBattleNotification();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            // New strings are appended to the existing list, so reading into a filled instance
            // adds to its parameters.
            List<string> local = obj.textParams;
            if (local == null)
              local = new List<string>();
            // The field number is saved so the loop keeps reading while the next header repeats
            // it.
            int fieldNumber = instance.FieldNumber;
            do
            {
              local.Add(instance.ReadString());
            }
            while (instance.TryReadFieldHeader(fieldNumber));
            continue;
          case 4:
            if (obj == null)
            {
              PBViewForwardBattleNotification backingInstance = new PBViewForwardBattleNotification();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            int num3 = instance.ReadInt32();
            obj.patternIndex = num3;
            obj.patternIndexSpecified = true;
            continue;
          // Other field numbers are kept as extension data.
          default:
            if (obj == null)
            {
              PBViewForwardBattleNotification backingInstance = new PBViewForwardBattleNotification();
              ProtoReader.NoteObject(backingInstance, instance);
              obj = backingInstance;
            }
            instance.AppendExtensionData(obj);
            continue;
        }
      }
      // An empty message still gives a new, registered instance.
      if (obj == null)
      {
        PBViewForwardBattleNotification backingInstance = new PBViewForwardBattleNotification();
        ProtoReader.NoteObject(backingInstance, instance);
        obj = backingInstance;
      }
      return obj;
    }
  }
}
