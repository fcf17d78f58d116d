/*
 * Converts a ViewServerForwardBattle to protobuf wire data and back with protobuf-net, field by
 * field. Write emits each scalar only when its matching Specified flag is set. It then emits every
 * element of the six repeated message lists as its own length-delimited sub-message, handing each
 * element body to that element type's serializer, and finally re-emits any unknown fields captured
 * earlier. Read mirrors this: it loops over field headers and dispatches on the field number,
 * setting each value together with its Specified flag. It hands numbers it does not recognise to
 * extension data so a later Write can send them on again. Both methods must agree on every field
 * number and wire type; changing one on only one side breaks decoding of data encoded the other
 * way.
 */
using System.Collections.Generic;
using data;
using item;
using stage;
using guild;
using building;
using practice;
using friend;
using lang;
using user;
using giftpacks;
using welfare;
using welfarecarnival;
using guide;
using chat;
using skill;
using rank;
using mail;
using talk;
using reward;
using push;
using authorization;
using buystamina;
using vip;
using guildpvp;
using quest;
using platpurchase;
using secretary;
using guildpveboss;
using countrypk;
using pvp;
using scene;
using tower;
using guildstage;
using notice;
using hero;
using facebook;
using purchase;
using activity;
using tournament;
using exchangeranking;
using kungfu;
using arena;
using serverpvp;
using crosspvp;
using dice;
using monopoly;
using honor;
using npcranking;
using gachamachine;
using sweepstakes;
using pvedefine;
using kingscore;
using dragoncity;
using downloadreward;
using vigor;
using elitestage;
using stagereset;
using guardstatue;
using view;
using logininformation;
using serverprompt;
using superattack;
using bingo;
using guildbribe;
using customgiftpacks;
using changepushsetting;
using pvelevelcontroller;
using rechargegiftpacks;
using usermanage;
using equipfoster;
using equipfosterreset;
using equipfostremix;
using stagebooster;
using logininformationonline;
using logininformationextend;
using tdf;
using platformlogin;
using shop;
using channelinfo;
using boat;
using legionaries;
using midautumnfestival;
using PBupdate;
using ProtoBuf.Meta;
using ProtoBuf;


namespace view
{
  
    /// <summary>
    /// Holds no fields, so calls share no state of their own; all state lives in the value, writer
    /// or reader passed in.
    /// </summary>
    public class ViewServerForwardBattleSerializer
    {
      /// <summary>
      /// value must be non-null, because value.GetType() is called on it first. Output order is
      /// fields 1 to 17, then the lists 20, 21 and 25 to 28, then 29 and 30, then any extension
      /// data.
      /// </summary>
      public static void Write(ViewServerForwardBattle value, ProtoWriter writer)
      {
        // Only the exact type is accepted, because this method writes only the fields it knows. A
        // subclass instance makes ThrowUnexpectedSubtype throw before any byte is written.
        if (value.GetType() != typeof(ViewServerForwardBattle))
          TypeModel.ThrowUnexpectedSubtype(typeof (ViewServerForwardBattle), value.GetType());
        // The Specified flag, not the value, decides presence. With idSpecified true and id 0 the
        // output is the two bytes 0x08 0x00; with the flag false nothing is written, and a reader
        // then leaves its id at the default with the flag false.
        if (value.idSpecified)
        {
          long id = value.id;
          // The header is (field << 3) | wire type, so field 1 as Varint gives tag 8, which fits
          // in one byte.
          ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
          // The int64 is written as a plain varint, not zigzag, so a negative id takes the full
          // ten bytes while small positive ones take one or two.
          ProtoWriter.WriteInt64(id, writer);
        }
        if (value.confIdSpecified)
        {
          int confId = value.confId;
          ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
          // Under protobuf varint rules a negative int32 is sign-extended, so a confId of -1 also
          // costs ten bytes.
          ProtoWriter.WriteInt32(confId, writer);
        }
        if (value.battleIndexSpecified)
        {
          int battleIndex = value.battleIndex;
          ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
          ProtoWriter.WriteInt32(battleIndex, writer);
        }
        if (value.startTimeSpecified)
        {
          long startTime = value.startTime;
          // Field 4 as Varint gives tag 32; every tag up to field 15 fits in one byte.
          ProtoWriter.WriteFieldHeader(4, WireType.Varint, writer);
          ProtoWriter.WriteInt64(startTime, writer);
        }
        if (value.top8TimeSpecified)
        {
          long top8Time = value.top8Time;
          ProtoWriter.WriteFieldHeader(5, WireType.Varint, writer);
          ProtoWriter.WriteInt64(top8Time, writer);
        }
        if (value.top4TimeSpecified)
        {
          long top4Time = value.top4Time;
          ProtoWriter.WriteFieldHeader(6, WireType.Varint, writer);
          ProtoWriter.WriteInt64(top4Time, writer);
        }
        if (value.top2TimeSpecified)
        {
          long top2Time = value.top2Time;
          ProtoWriter.WriteFieldHeader(7, WireType.Varint, writer);
          ProtoWriter.WriteInt64(top2Time, writer);
        }
        if (value.finalTimeSpecified)
        {
          long finalTime = value.finalTime;
          ProtoWriter.WriteFieldHeader(8, WireType.Varint, writer);
          ProtoWriter.WriteInt64(finalTime, writer);
        }
        if (value.endTimeSpecified)
        {
          long endTime = value.endTime;
          ProtoWriter.WriteFieldHeader(9, WireType.Varint, writer);
          ProtoWriter.WriteInt64(endTime, writer);
        }
        if (value.stateSpecified)
        {
          int state = value.state;
          // Field 10 as Varint gives tag 80.
          ProtoWriter.WriteFieldHeader(10, WireType.Varint, writer);
          ProtoWriter.WriteInt32(state, writer);
        }
        if (value.roundSpecified)
        {
          int round = value.round;
          ProtoWriter.WriteFieldHeader(11, WireType.Varint, writer);
          ProtoWriter.WriteInt32(round, writer);
        }
        if (value.championRoundStateSpecified)
        {
          int championRoundState = value.championRoundState;
          ProtoWriter.WriteFieldHeader(12, WireType.Varint, writer);
          ProtoWriter.WriteInt32(championRoundState, writer);
        }
        if (value.battleNumberSpecified)
        {
          int battleNumber = value.battleNumber;
          ProtoWriter.WriteFieldHeader(13, WireType.Varint, writer);
          ProtoWriter.WriteInt32(battleNumber, writer);
        }
        if (value.championUserSpecified)
        {
          long championUser = value.championUser;
          // championUser is an int64 like id, so it follows the same ten-byte rule for negatives;
          // tag here is 112.
          ProtoWriter.WriteFieldHeader(14, WireType.Varint, writer);
          ProtoWriter.WriteInt64(championUser, writer);
        }
        if (value.championServerIdSpecified)
        {
          int championServerId = value.championServerId;
          ProtoWriter.WriteFieldHeader(15, WireType.Varint, writer);
          ProtoWriter.WriteInt32(championServerId, writer);
        }
        // Two conditions must hold for the name to be written: the flag must be set and the string
        // must be non-null.
        if (value.championNameSpecified)
        {
          string championName = value.championName;
          // A flagged but null name is skipped. The receiver then sees it as absent and its
          // championNameSpecified stays false, so the flag does not survive a round trip in that
          // case.
          if (championName != null)
          {
            // Field 16 with wire type String gives tag 130, which is above 127 and so takes two
            // varint bytes, 0x82 0x01. An empty string is still written, as that tag followed by a
            // zero length.
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
            ProtoWriter.WriteString(championName, writer);
          }
        }
        if (value.qualifyingEndTimeSpecified)
        {
          long qualifyingEndTime = value.qualifyingEndTime;
          // Field 17 as Varint gives tag 136, the first scalar tag here that needs two bytes.
          ProtoWriter.WriteFieldHeader(17, WireType.Varint, writer);
          ProtoWriter.WriteInt64(qualifyingEndTime, writer);
        }
        // Repeated fields have no Specified flag. A null list and an empty list both write
        // nothing, so a reader cannot tell them apart.
        List<PBViewReward> championRewardList = value.championReward;
        if (championRewardList != null)
        {
          foreach (PBViewReward pbViewReward in championRewardList)
          {
            // Each element gets its own header, since the lists are not packed. Three rewards
            // produce three separate field-20 entries, each with tag 162, which is (20 << 3) | 2.
            ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
            // StartSubItem begins the length-delimited body and EndSubItem completes its length
            // prefix. Every Start must be closed with its own token before the next element
            // starts, otherwise the lengths written for nested items are wrong.
            SubItemToken subItemToken = ProtoWriter.StartSubItem(pbViewReward, writer);
            // The element body is written by the element type's own serializer between the two
            // sub-item calls, so this method never sees the inner field numbers.
            PBViewRewardSerializer.Write(pbViewReward, writer);
            ProtoWriter.EndSubItem(subItemToken, writer);
          }
        }
        // Field 21 carries round rewards in the same one-header-per-element layout.
        List<ForwardRoundReward> roundRewardList = value.roundReward;
        if (roundRewardList != null)
        {
          foreach (ForwardRoundReward forwardRoundReward in roundRewardList)
          {
            ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
            SubItemToken subItemToken = ProtoWriter.StartSubItem(forwardRoundReward, writer);
            ForwardRoundRewardSerializer.Write(forwardRoundReward, writer);
            ProtoWriter.EndSubItem(subItemToken, writer);
          }
        }
        // Field 25 uses the same element type as field 20. The two lists are told apart only by
        // the field number, so swapping 20 and 25 here or in Read would silently exchange them.
        List<PBViewReward> championServerRewardList = value.rewardChampionServer;
        if (championServerRewardList != null)
        {
          foreach (PBViewReward pbViewReward in championServerRewardList)
          {
            // Field 25 with wire type String gives tag 202.
            ProtoWriter.WriteFieldHeader(25, WireType.String, writer);
            SubItemToken subItemToken = ProtoWriter.StartSubItem(pbViewReward, writer);
            PBViewRewardSerializer.Write(pbViewReward, writer);
            ProtoWriter.EndSubItem(subItemToken, writer);
          }
        }
        // VS table rows go out as field 26, each as its own sub-message.
        List<PBViewServerForwardBattleVSTable> vsTableList = value.vsTable;
        if (vsTableList != null)
        {
          foreach (PBViewServerForwardBattleVSTable serverForwardBattleVsTable in vsTableList)
          {
            ProtoWriter.WriteFieldHeader(26, WireType.String, writer);
            SubItemToken subItemToken = ProtoWriter.StartSubItem(serverForwardBattleVsTable, writer);
            PBViewServerForwardBattleVSTableSerializer.Write(serverForwardBattleVsTable, writer);
            ProtoWriter.EndSubItem(subItemToken, writer);
          }
        }
        // Bet entries go out as field 27.
        List<PBViewServerForwardBattleBetInfo> betStatusList = value.betStatus;
        if (betStatusList != null)
        {
          foreach (PBViewServerForwardBattleBetInfo battleBetInfo in betStatusList)
          {
            ProtoWriter.WriteFieldHeader(27, WireType.String, writer);
            SubItemToken subItemToken = ProtoWriter.StartSubItem(battleBetInfo, writer);
            PBViewServerForwardBattleBetInfoSerializer.Write(battleBetInfo, writer);
            ProtoWriter.EndSubItem(subItemToken, writer);
          }
        }
        // Rank entries go out as field 28, the last repeated field before the final two scalars.
        List<PBForwardBattleRankItem> battleRankList = value.battleRank;
        if (battleRankList != null)
        {
          foreach (PBForwardBattleRankItem forwardBattleRankItem in battleRankList)
          {
            ProtoWriter.WriteFieldHeader(28, WireType.String, writer);
            SubItemToken subItemToken = ProtoWriter.StartSubItem(forwardBattleRankItem, writer);
            PBForwardBattleRankItemSerializer.Write(forwardBattleRankItem, writer);
            ProtoWriter.EndSubItem(subItemToken, writer);
          }
        }
        // Fields 29 and 30 are written after the lists, out of numeric grouping with the other
        // scalars. Protobuf readers accept fields in any order, and Read dispatches on the number
        // alone, so this order carries no meaning.
        if (value.roundMatchLockTimeSpecified)
        {
          long roundMatchLockTime = value.roundMatchLockTime;
          // Field 29 as Varint gives tag 232, which takes two bytes.
          ProtoWriter.WriteFieldHeader(29, WireType.Varint, writer);
          ProtoWriter.WriteInt64(roundMatchLockTime, writer);
        }
        if (value.stateChangeTimeSpecified)
        {
          long stateChangeTime = value.stateChangeTime;
          ProtoWriter.WriteFieldHeader(30, WireType.Varint, writer);
          ProtoWriter.WriteInt64(stateChangeTime, writer);
        }
        // Fields that Read's default branch stored on the value are appended here unchanged, after
        // all known fields. This lets a message pass through with numbers this serializer does not
        // recognise.
        ProtoWriter.AppendExtensionData(value, writer);
      }

      /// <summary>
      /// instance may be null or an existing object. With an existing object, fields present in the
      /// stream overwrite its values and absent ones keep what it already held, so this merges
      /// rather than resets. The result is returned, since a new object is created when null is
      /// passed.
      /// </summary>
      public static ViewServerForwardBattle Read(ViewServerForwardBattle instance, ProtoReader reader)
      {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the stream or at the end of the enclosing
        // sub-item, which ends the loop.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
          switch (fieldNumber)
          {
            case 1:
              // The object is created lazily on the first field, and the same guard repeats in
              // every case because any field may come first.
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                // The new object is registered with the reader right after construction and before
                // any of its fields or nested items are read.
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              long id = reader.ReadInt64();
              instance.id = id;
              // Setting the flag makes a later Write emit the field again. A zero read from the
              // wire still counts as specified, keeping the zero-versus-absent distinction.
              instance.idSpecified = true;
              continue;
            case 2:
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              // The int32 fields are read with ReadInt32, the counterpart of WriteInt32 in Write.
              int confId = reader.ReadInt32();
              instance.confId = confId;
              instance.confIdSpecified = true;
              continue;
            case 3:
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              int battleIndex = reader.ReadInt32();
              instance.battleIndex = battleIndex;
              instance.battleIndexSpecified = true;
              continue;
            case 4:
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              long startTime = reader.ReadInt64();
              instance.startTime = startTime;
              instance.startTimeSpecified = true;
              continue;
            case 5:
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              long top8Time = reader.ReadInt64();
              instance.top8Time = top8Time;
              instance.top8TimeSpecified = true;
              continue;
            case 6:
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              long top4Time = reader.ReadInt64();
              instance.top4Time = top4Time;
              instance.top4TimeSpecified = true;
              continue;
            case 7:
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              long top2Time = reader.ReadInt64();
              instance.top2Time = top2Time;
              instance.top2TimeSpecified = true;
              continue;
            case 8:
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              long finalTime = reader.ReadInt64();
              instance.finalTime = finalTime;
              instance.finalTimeSpecified = true;
              continue;
            case 9:
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              long endTime = reader.ReadInt64();
              instance.endTime = endTime;
              instance.endTimeSpecified = true;
              continue;
            case 10:
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              int state = reader.ReadInt32();
              instance.state = state;
              // state is an int32, so Write sends it back with the same field number 10.
              instance.stateSpecified = true;
              continue;
            case 11:
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              int round = reader.ReadInt32();
              instance.round = round;
              instance.roundSpecified = true;
              continue;
            case 12:
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              int championRoundState = reader.ReadInt32();
              instance.championRoundState = championRoundState;
              instance.championRoundStateSpecified = true;
              continue;
            case 13:
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              int battleNumber = reader.ReadInt32();
              instance.battleNumber = battleNumber;
              instance.battleNumberSpecified = true;
              continue;
            case 14:
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              // championUser is the int64 counterpart read back from field 14.
              long championUser = reader.ReadInt64();
              instance.championUser = championUser;
              instance.championUserSpecified = true;
              continue;
            case 15:
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              int championServerId = reader.ReadInt32();
              instance.championServerId = championServerId;
              instance.championServerIdSpecified = true;
              continue;
            case 16:
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              // The name is read as a length-prefixed string.
              string championName = reader.ReadString();
              // If the reader gives back null, the existing name is kept. championNameSpecified is
              // set either way.
              if (championName != null)
                instance.championName = championName;
              instance.championNameSpecified = true;
              continue;
            case 17:
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              long qualifyingEndTime = reader.ReadInt64();
              instance.qualifyingEndTime = qualifyingEndTime;
              instance.qualifyingEndTimeSpecified = true;
              continue;
            case 20:
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              // New elements are appended after any already held in the list taken from the
              // instance, so reading into an existing object adds to that list rather than
              // replacing it.
              List<PBViewReward> championRewardList = instance.championReward;
              if (championRewardList == null)
                championRewardList = new List<PBViewReward>();
              // The current field number is kept so the loop below can keep going only while the
              // next header repeats the same number.
              int championRewardField = reader.FieldNumber;
              // The header of the first element has already been consumed by the outer loop, so
              // do-while reads at least one element.
              do
              {
                SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                // Passing null makes the element serializer build a fresh object for each entry.
                PBViewReward pbViewReward = PBViewRewardSerializer.Read(null, reader);
                // EndSubItem must match the StartSubItem above so the reader resumes exactly after
                // this element's length.
                ProtoReader.EndSubItem(subItemToken, reader);
                championRewardList.Add(pbViewReward);
              }
              while (reader.TryReadFieldHeader(championRewardField));
              continue;
            case 21:
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              List<ForwardRoundReward> forwardRoundRewardList = instance.roundReward;
              if (forwardRoundRewardList == null)
                forwardRoundRewardList = new List<ForwardRoundReward>();
              // Same continuation rule as field 20, keyed on 21.
              int roundRewardField = reader.FieldNumber;
              do
              {
                SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                // Each round reward is built fresh by its own serializer.
                ForwardRoundReward forwardRoundReward = ForwardRoundRewardSerializer.Read(null, reader);
                ProtoReader.EndSubItem(subItemToken, reader);
                forwardRoundRewardList.Add(forwardRoundReward);
              }
              while (reader.TryReadFieldHeader(roundRewardField));
              continue;
            case 25:
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              // This list and the one for field 20 hold the same element type but are filled
              // separately, by field number only.
              List<PBViewReward> championServerRewardList = instance.rewardChampionServer;
              if (championServerRewardList == null)
                championServerRewardList = new List<PBViewReward>();
              int championServerRewardField = reader.FieldNumber;
              do
              {
                SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                PBViewReward pbViewReward = PBViewRewardSerializer.Read(null, reader);
                ProtoReader.EndSubItem(subItemToken, reader);
                championServerRewardList.Add(pbViewReward);
              }
              while (reader.TryReadFieldHeader(championServerRewardField));
              continue;
            case 26:
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              List<PBViewServerForwardBattleVSTable> serverForwardBattleVstableList = instance.vsTable;
              if (serverForwardBattleVstableList == null)
                serverForwardBattleVstableList = new List<PBViewServerForwardBattleVSTable>();
              // Consecutive field-26 entries are read in one pass of the do-while.
              int vsTableField = reader.FieldNumber;
              do
              {
                SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                PBViewServerForwardBattleVSTable serverForwardBattleVsTable = PBViewServerForwardBattleVSTableSerializer.Read(null, reader);
                ProtoReader.EndSubItem(subItemToken, reader);
                serverForwardBattleVstableList.Add(serverForwardBattleVsTable);
              }
              while (reader.TryReadFieldHeader(vsTableField));
              continue;
            case 27:
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              List<PBViewServerForwardBattleBetInfo> betStatusList = instance.betStatus;
              if (betStatusList == null)
                betStatusList = new List<PBViewServerForwardBattleBetInfo>();
              // Consecutive field-27 entries are read in one pass.
              int betStatusField = reader.FieldNumber;
              do
              {
                SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                PBViewServerForwardBattleBetInfo battleBetInfo = PBViewServerForwardBattleBetInfoSerializer.Read(null, reader);
                ProtoReader.EndSubItem(subItemToken, reader);
                betStatusList.Add(battleBetInfo);
              }
              while (reader.TryReadFieldHeader(betStatusField));
              continue;
            case 28:
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              List<PBForwardBattleRankItem> forwardBattleRankItemList = instance.battleRank;
              if (forwardBattleRankItemList == null)
                forwardBattleRankItemList = new List<PBForwardBattleRankItem>();
              // Consecutive field-28 entries are read in one pass.
              int battleRankField = reader.FieldNumber;
              do
              {
                SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                PBForwardBattleRankItem forwardBattleRankItem = PBForwardBattleRankItemSerializer.Read(null, reader);
                ProtoReader.EndSubItem(subItemToken, reader);
                forwardBattleRankItemList.Add(forwardBattleRankItem);
              }
              while (reader.TryReadFieldHeader(battleRankField));
              continue;
            case 29:
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              long roundMatchLockTime = reader.ReadInt64();
              instance.roundMatchLockTime = roundMatchLockTime;
              // As with the other scalars, the flag marks the value as present for the next Write.
              instance.roundMatchLockTimeSpecified = true;
              continue;
            case 30:
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              long stateChangeTime = reader.ReadInt64();
              instance.stateChangeTime = stateChangeTime;
              // stateChangeTime is the last known field; anything with a higher or unused number
              // falls to the default branch.
              instance.stateChangeTimeSpecified = true;
              continue;
            // Any number not listed, including the unused 18, 19 and 22 to 24, lands here.
            default:
              if (instance == null)
              {
                ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
                ProtoReader.NoteObject(forwardBattle, reader);
                instance = forwardBattle;
              }
              // The unknown field is stored on the instance instead of being dropped, and Write's
              // AppendExtensionData emits it again later.
              reader.AppendExtensionData(instance);
              continue;
          }
        }
        // Input with no fields at all still yields a new, registered object, so the result is
        // never null. An instance that was passed in is returned as it was.
        if (instance == null)
        {
          ViewServerForwardBattle forwardBattle = new ViewServerForwardBattle();
          ProtoReader.NoteObject(forwardBattle, reader);
          instance = forwardBattle;
        }
        return instance;
      }
    }
}
