/*
 * Round-trip tests: each message is filled with distinct values, written to bytes and read back,
 * and must match field for field. Each enum serializer writes every value as field 1 and must read
 * it back unchanged. Message tests use Wire.AssertRoundTrip, which fills fields through
 * reflection. The Enums class has its own AssertRoundTrip that takes explicit values, because
 * PBActivityType declares no members to enumerate.
 */
using System;
using System.IO;
using System.Linq;
using ProtoBuf;
using user_configs;
using userconfigs;
using view;
using Xunit;
using static ViewSerializers.Tests.Wire;

namespace ViewSerializers.Tests
{
    /// <summary>Each serializer writes its message with every value set and reads the same values back.</summary>
    public class ForwardBattleMessages
    {
        /// <summary>
        /// Wire.AssertRoundTrip fills nested messages too, gives each list two items and compares
        /// strictly, so a field that the writer drops or the reader misplaces fails here. A long
        /// filled at count 2 becomes 2^40 + 2 = 1099511627778, beyond 32 bits, so a long cut down
        /// to an int would also fail.
        /// </summary>
        [Fact] public void ViewServerForwardBattle() => AssertRoundTrip<ViewServerForwardBattle>(ViewServerForwardBattleSerializer.Write, ViewServerForwardBattleSerializer.Read);
        [Fact] public void ViewForwardBattle() => AssertRoundTrip<ViewForwardBattle>(ViewForwardBattleSerializer.Write, ViewForwardBattleSerializer.Read);
        [Fact] public void ForwardRoundReward() => AssertRoundTrip<ForwardRoundReward>(ForwardRoundRewardSerializer.Write, ForwardRoundRewardSerializer.Read);
        [Fact] public void PBViewServerForwardBattleVSTable() => AssertRoundTrip<PBViewServerForwardBattleVSTable>(PBViewServerForwardBattleVSTableSerializer.Write, PBViewServerForwardBattleVSTableSerializer.Read);
        [Fact] public void PBViewServerForwardBattleBetInfo() => AssertRoundTrip<PBViewServerForwardBattleBetInfo>(PBViewServerForwardBattleBetInfoSerializer.Write, PBViewServerForwardBattleBetInfoSerializer.Read);
        [Fact] public void PBViewForwardBattleBetInfo() => AssertRoundTrip<PBViewForwardBattleBetInfo>(PBViewForwardBattleBetInfoSerializer.Write, PBViewForwardBattleBetInfoSerializer.Read);
        [Fact] public void PBViewForwardBattleNotification() => AssertRoundTrip<PBViewForwardBattleNotification>(PBViewForwardBattleNotificationSerializer.Write, PBViewForwardBattleNotificationSerializer.Read);
        [Fact] public void PBViewUserBetInfo() => AssertRoundTrip<PBViewUserBetInfo>(PBViewUserBetInfoSerializer.Write, PBViewUserBetInfoSerializer.Read);
        [Fact] public void PBAllianceWarStatus() => AssertRoundTrip<PBAllianceWarStatus>(PBAllianceWarStatusSerializer.Write, PBAllianceWarStatusSerializer.Read);
    }

    /// <summary>
    /// Runs the same round-trip check on another group of messages; the split into classes only
    /// groups the results.
    /// </summary>
    public class UserMistyAndEquipmentMessages
    {
        /// <summary>
        /// A new message gets round-trip coverage only from a line added here, because nothing in
        /// these tests looks up serializers by itself.
        /// </summary>
        [Fact] public void PBViewDestiny() => AssertRoundTrip<PBViewDestiny>(PBViewDestinySerializer.Write, PBViewDestinySerializer.Read);
        [Fact] public void PBViewMonthCard() => AssertRoundTrip<PBViewMonthCard>(PBViewMonthCardSerializer.Write, PBViewMonthCardSerializer.Read);
        [Fact] public void PBViewSingleRaidInstance() => AssertRoundTrip<PBViewSingleRaidInstance>(PBViewSingleRaidInstanceSerializer.Write, PBViewSingleRaidInstanceSerializer.Read);
        [Fact] public void PBViewSkill() => AssertRoundTrip<PBViewSkill>(PBViewSkillSerializer.Write, PBViewSkillSerializer.Read);
        [Fact] public void PBViewSoldierLevel() => AssertRoundTrip<PBViewSoldierLevel>(PBViewSoldierLevelSerializer.Write, PBViewSoldierLevelSerializer.Read);
        [Fact] public void PBViewSoulFragment() => AssertRoundTrip<PBViewSoulFragment>(PBViewSoulFragmentSerializer.Write, PBViewSoulFragmentSerializer.Read);
        [Fact] public void PBViewUserArmyData() => AssertRoundTrip<PBViewUserArmyData>(PBViewUserArmyDataSerializer.Write, PBViewUserArmyDataSerializer.Read);
        [Fact] public void PBViewUserArtifactSkill() => AssertRoundTrip<PBViewUserArtifactSkill>(PBViewUserArtifactSkillSerializer.Write, PBViewUserArtifactSkillSerializer.Read);
        [Fact] public void PBViewUserBagItem() => AssertRoundTrip<PBViewUserBagItem>(PBViewUserBagItemSerializer.Write, PBViewUserBagItemSerializer.Read);
        [Fact] public void PBViewUserBag() => AssertRoundTrip<PBViewUserBag>(PBViewUserBagSerializer.Write, PBViewUserBagSerializer.Read);
        [Fact] public void PBViewUserBossWar() => AssertRoundTrip<PBViewUserBossWar>(PBViewUserBossWarSerializer.Write, PBViewUserBossWarSerializer.Read);
        [Fact] public void PBViewUserBuyRecord() => AssertRoundTrip<PBViewUserBuyRecord>(PBViewUserBuyRecordSerializer.Write, PBViewUserBuyRecordSerializer.Read);
        [Fact] public void PBViewMistyInstance() => AssertRoundTrip<PBViewMistyInstance>(PBViewMistyInstanceSerializer.Write, PBViewMistyInstanceSerializer.Read);
        [Fact] public void PBViewMistyFriendHelp() => AssertRoundTrip<PBViewMistyFriendHelp>(PBViewMistyFriendHelpSerializer.Write, PBViewMistyFriendHelpSerializer.Read);
        [Fact] public void PBViewMistyInviteRecord() => AssertRoundTrip<PBViewMistyInviteRecord>(PBViewMistyInviteRecordSerializer.Write, PBViewMistyInviteRecordSerializer.Read);
        [Fact] public void PBViewEquip() => AssertRoundTrip<PBViewEquip>(PBViewEquipSerializer.Write, PBViewEquipSerializer.Read);
        [Fact] public void PBViewEquipFragment() => AssertRoundTrip<PBViewEquipFragment>(PBViewEquipFragmentSerializer.Write, PBViewEquipFragmentSerializer.Read);
    }

    /// <summary>Each enum serializer writes every value it knows as field 1 and reads the same value back.</summary>
    public class Enums
    {
        /// <summary>An enum's Read takes the reader after its field header, as a message's Read hands it on.</summary>
        internal static T ReadEnum<T>(byte[] bytes, Func<T, ProtoReader, T> read)
        {
            var reader = new ProtoReader(new MemoryStream(bytes));
            // Reads the header that a message's Read would already have consumed; a failure here
            // means the value was written under some field other than 1.
            Assert.Equal(1, reader.ReadFieldHeader());
            return read(default, reader);
        }

        static void AssertRoundTrip<T>(Action<T, ProtoWriter> write, Func<T, ProtoReader, T> read, params T[] values)
        {
            // Each value is written and read alone, and the loop stops at the first mismatch. An
            // empty values array lets the test pass with nothing checked.
            foreach (T value in values)
                Assert.Equal(value, ReadEnum(Bytes(value, write), read));
        }

        /// <summary>
        /// Enum.GetValues lists each declared member, so a member added to the enum is tested
        /// without changing this line.
        /// </summary>
        [Fact] public void BattleRoundState() => AssertRoundTrip(BattleRoundStateSerializer.Write, BattleRoundStateSerializer.Read, Enum.GetValues<BattleRoundState>());
        [Fact] public void BattleState() => AssertRoundTrip(BattleStateSerializer.Write, BattleStateSerializer.Read, Enum.GetValues<BattleState>());
        [Fact] public void ForwardBattleGameEventType() => AssertRoundTrip(ForwardBattleGameEventTypeSerializer.Write, ForwardBattleGameEventTypeSerializer.Read, Enum.GetValues<ForwardBattleGameEventType>());
        [Fact] public void ForwardChampionRound() => AssertRoundTrip(ForwardChampionRoundSerializer.Write, ForwardChampionRoundSerializer.Read, Enum.GetValues<ForwardChampionRound>());
        /// <summary>
        /// The members are 0 to 4 in C#, so the round trip passes only if Read undoes the shift to
        /// wire values 1 to 5.
        /// </summary>
        [Fact] public void PBEvaluationConditionType() => AssertRoundTrip(PBEvaluationConditionTypeSerializer.Write, PBEvaluationConditionTypeSerializer.Read, Enum.GetValues<PBEvaluationConditionType>());

        [Fact]
        public void PBActivityType()
        {
            // Enum.GetValues would return nothing for this member-less enum, so the numbers are
            // built here. 27 numbers from 1001 give 1001 to 1027, 14 from 1035 give 1035 to 1048,
            // and 1100 and 1101 follow, 43 values in all.
            var numbers = Enumerable.Range(1001, 27).Concat(Enumerable.Range(1035, 14)).Concat(new[] { 1100, 1101 });
            AssertRoundTrip(PBActivityConfPBActivityTypeSerializer.Write, PBActivityConfPBActivityTypeSerializer.Read,
                numbers.Select(number => (PBActivityConf.PBActivityType)number).ToArray());
        }
    }
}
