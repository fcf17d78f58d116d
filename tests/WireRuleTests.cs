/*
 * Each test pins down one behaviour shared by the serializers, by exact bytes where layout
 * matters. The behaviours are field numbers and 64-bit values, which members get written, unknown
 * fields kept through a read and a write, packed and unpacked lists, reading into an existing
 * object, rejection of subclasses, enum values with no branch, the shifted enum numbers and an
 * empty message.
 */
using System;
using System.Collections.Generic;
using user_configs;
using userconfigs;
using view;
using Xunit;
using static ViewSerializers.Tests.Wire;

namespace ViewSerializers.Tests
{
    /// <summary>The wire rules that every serializer rests on, each checked once.</summary>
    public class WireRules
    {
        [Fact]
        public void FieldNumbersWithGapsAndA64BitIdGiveTheExactBytes()
        {
            // heroId at 2^35 needs more than 32 bits, so writing it as an int would change the
            // expected bytes.
            var equip = new PBViewEquip
            {
                slot0Gid = 1, slot0GidSpecified = true, slot1Gid = 2, slot1GidSpecified = true,
                slot2Gid = 3, slot2GidSpecified = true, slot3Gid = 4, slot3GidSpecified = true,
                heroId = 1L << 35, heroIdSpecified = true,
                slot4Gid = 5, slot4GidSpecified = true, slot5Gid = 6, slot5GidSpecified = true,
            };
            byte[] bytes = Bytes(equip, PBViewEquipSerializer.Write);

            // Slots 0 to 3 on fields 9 to 12, heroId on 17 as a six-byte varint, slots 4 and 5 on 18 and 19.
            Assert.Equal("4801" + "5002" + "5803" + "6004" + "8801808080808001" + "900105" + "980106", Convert.ToHexString(bytes));
            Assert.Equal(1L << 35, Read<PBViewEquip>(bytes, PBViewEquipSerializer.Read).heroId);
            Assert.Equal("08E907", Convert.ToHexString(Bytes((PBActivityConf.PBActivityType)1001, PBActivityConfPBActivityTypeSerializer.Write)));
        }

        [Fact]
        public void OnlyFlaggedMembersAreWrittenWhileFlaglessOnesAlwaysAre()
        {
            // id and confId are set but not flagged, and championName is flagged but null, so all
            // three must stay off the wire.
            var battle = new ViewServerForwardBattle { id = 5, confId = 6, championName = null, championNameSpecified = true };

            Assert.Empty(Bytes(battle, ViewServerForwardBattleSerializer.Write));
            // These new messages have no flags set, yet bytes come out, so their members are
            // written whether set or not.
            Assert.Equal("10001800", Convert.ToHexString(Bytes(new PBViewSoulFragment(), PBViewSoulFragmentSerializer.Write)));
            Assert.Equal("080010001800", Convert.ToHexString(Bytes(new PBViewUserBagItem(), PBViewUserBagItemSerializer.Write)));
        }

        [Fact]
        public void UnknownFieldsSurviveReadThenWriteInTopAndNestedMessages()
        {
            // A reward with field 2; a VS table holding a playback with field 3, a summary with field
            // 1 and its own unknown field 20; then the top message's unknown field 18.
            byte[] bytes = Convert.FromHexString("A201021009" + "D2010D" + "52021805" + "5A040A026F6B" + "A00101" + "900107");

            ViewServerForwardBattle battle = Read<ViewServerForwardBattle>(bytes, ViewServerForwardBattleSerializer.Read);

            // Equal bytes mean each unknown field comes out where it was read, at every nesting
            // level.
            Assert.Equal(bytes, Bytes(battle, ViewServerForwardBattleSerializer.Write));
        }

        [Fact]
        public void PackedRepeatedIntsAreReadAsWellAsUnpackedOnes()
        {
            byte[] bytes = Convert.FromHexString("0A03010203" + "0804");

            // Both forms append to the one list in wire order, so the expected array is the packed
            // values followed by the unpacked one.
            Assert.Equal(new[] { 1, 2, 3, 4 }, Read<PBViewUserArmyData>(bytes, PBViewUserArmyDataSerializer.Read).armyData);
        }

        [Fact]
        public void ReadingIntoAnExistingObjectAppendsToItsListsAndMergesIntoItsNestedMessage()
        {
            var earlierReward = new PBViewReward();
            var battle = new ViewServerForwardBattle();
            battle.championReward.Add(earlierReward);
            var playback = new LBE.Data.PlaybackData();
            var table = new PBViewServerForwardBattleVSTable { playback = playback };

            Read(Convert.FromHexString("A20100"), ViewServerForwardBattleSerializer.Read, battle);
            Read(Convert.FromHexString("52021805"), PBViewServerForwardBattleVSTableSerializer.Read, table);

            // A count of two means the read added to the list, and the same first item means the
            // list was not rebuilt.
            Assert.Equal(2, battle.championReward.Count);
            Assert.Same(earlierReward, battle.championReward[0]);
            // The nested playback is still the same object, so the read merged into it, and
            // writing gives back exactly the bytes that were read.
            Assert.Same(playback, table.playback);
            Assert.Equal("52021805", Convert.ToHexString(Bytes(table, PBViewServerForwardBattleVSTableSerializer.Write)));
        }

        class EquipSubclass : PBViewEquip
        {
        }

        [Fact]
        public void WriteRejectsASubclass()
        {
            // ThrowUnexpectedSubtype puts the actual type's full name in its message, and for this
            // nested class that name contains EquipSubclass.
            var error = Assert.Throws<InvalidOperationException>(() => Bytes<PBViewEquip>(new EquipSubclass(), PBViewEquipSerializer.Write));

            Assert.Contains(nameof(EquipSubclass), error.Message);
        }

        [Fact]
        public void AnEnumValueWithNoBranchThrowsOnWriteAndOnRead()
        {
            // Exceptions are matched by type name, so any exception type named ProtoException
            // passes. 1028 lies in the gap between 1027 and 1035, for which PBActivityType has no
            // number.
            Assert.Equal("ProtoException", Assert.ThrowsAny<Exception>(() => Bytes((BattleState)9, BattleStateSerializer.Write)).GetType().Name);
            Assert.Equal("ProtoException", Assert.ThrowsAny<Exception>(() => Bytes((PBActivityConf.PBActivityType)1028, PBActivityConfPBActivityTypeSerializer.Write)).GetType().Name);
            Assert.Equal("ProtoException", Assert.ThrowsAny<Exception>(() => Enums.ReadEnum<PBActivityConf.PBActivityType>(Convert.FromHexString("088408"), PBActivityConfPBActivityTypeSerializer.Read)).GetType().Name);
            Assert.Equal("ProtoException", Assert.ThrowsAny<Exception>(() => Enums.ReadEnum<PBEvaluationConditionType>(Convert.FromHexString("0800"), PBEvaluationConditionTypeSerializer.Read)).GetType().Name);
        }

        [Fact]
        public void PBEvaluationConditionTypeWritesItsMembersAsOneToFive()
        {
            var written = new List<string>();
            foreach (PBEvaluationConditionType member in Enum.GetValues<PBEvaluationConditionType>())
                written.Add(Convert.ToHexString(Bytes(member, PBEvaluationConditionTypeSerializer.Write)));

            // Each member comes out one above its C# value, in value order.
            Assert.Equal(new[] { "0801", "0802", "0803", "0804", "0805" }, written);
        }

        [Fact]
        public void AnEmptyMessageReadsAsANewObject()
        {
            // Even with no field to read, Read must return an object rather than null.
            Assert.NotNull(Read<ViewServerForwardBattle>(Array.Empty<byte>(), ViewServerForwardBattleSerializer.Read));
        }
    }
}
