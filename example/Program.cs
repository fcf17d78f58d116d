// Writes a forward battle to the protobuf wire format, prints the bytes, and reads them back.
using System;
using System.IO;
using ProtoBuf;
using view;

// Each value set here has its Specified flag set to true beside it; fields left out keep their
// defaults with their flags false.
var battle = new ViewServerForwardBattle
{
    id = 9000000001, idSpecified = true,
    confId = 3, confIdSpecified = true,
    round = 2, roundSpecified = true,
    championName = "Aster", championNameSpecified = true,
};
// The entry goes in through Add on the existing list, and it gets empty playback and summary
// messages, so the loop after reading can print whether each comes back non-null.
battle.vsTable.Add(new PBViewServerForwardBattleVSTable
{
    leftUser = 101, leftUserSpecified = true,
    rightUser = 202, rightUserSpecified = true,
    playback = new LBE.Data.PlaybackData(),
    summary = new back.network.pb.PBBattleSummaryMessage(),
});
battle.betStatus.Add(new PBViewServerForwardBattleBetInfo { vsId = 7, vsIdSpecified = true, leftTotalGold = 500, leftTotalGoldSpecified = true });
// One empty rank item and one empty reward go in, so the last line can compare the read-back
// counts with one each.
battle.battleRank.Add(new PBForwardBattleRankItem());
battle.championReward.Add(new PBViewReward());

var stream = new MemoryStream();
var writer = new ProtoWriter(stream);
// Write must finish before Close, and ToArray is taken only after Close has flushed the writer
// into the stream.
ViewServerForwardBattleSerializer.Write(battle, writer);
writer.Close();
byte[] bytes = stream.ToArray();
Console.WriteLine($"{bytes.Length} bytes: {Convert.ToHexString(bytes)}");

// Passing null lets Read create the instance, as the shown Read methods do when given null; the
// new MemoryStream starts reading at position zero.
ViewServerForwardBattle read = ViewServerForwardBattleSerializer.Read(null, new ProtoReader(new MemoryStream(bytes)));
Console.WriteLine($"id {read.id}, confId {read.confId}, round {read.round}, champion {read.championName}");
foreach (PBViewServerForwardBattleVSTable table in read.vsTable)
    Console.WriteLine($"vs table: {table.leftUser} against {table.rightUser}, playback {table.playback != null}, summary {table.summary != null}");
foreach (PBViewServerForwardBattleBetInfo bet in read.betStatus)
    Console.WriteLine($"bet on vs {bet.vsId}: left gold {bet.leftTotalGold}");
Console.WriteLine($"rank items {read.battleRank.Count}, champion rewards {read.championReward.Count}");
