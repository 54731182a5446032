/*
 * Checks that the game data types survive a protobuf-net round trip, and that TimeData and
 * RangedRewardData compute what callers read from them. Most tests build an object, pass it
 * through RoundTrip to get a freshly loaded copy, and compare that copy's fields. Later tests pin
 * the storage rules: absent fields load as defaults, an empty list loads as null, and the tag
 * number decides which member a stored field fills. The date tests read DateTime.Now before and
 * after each call, so they accept a range rather than one value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Framework.Data;
using GameScripts;
using ProtoBuf;
using Sup;
using Sup.Data;
using Xunit;

public class DataTests
{
    /// <summary>
    /// Serializes value into memory and deserializes a new object from those bytes, so every assert
    /// reads only what was actually stored, not the instance that was built.
    /// </summary>
    static T RoundTrip<T>(T value)
    {
        using (var stream = new MemoryStream())
        {
            Serializer.Serialize(stream, value);
            // Serialize leaves the position at the end of the written bytes; without this rewind
            // Deserialize would find nothing to read, and no stored field would come back.
            stream.Position = 0;
            return Serializer.Deserialize<T>(stream);
        }
    }

    /// <summary>
    /// The reference holds only the id string, which is all that the round trip keeps of it.
    /// </summary>
    static GameDataReference<T> Ref<T>(string id) where T : GameData
    {
        return new GameDataReference<T> { id = id };
    }

    /// <summary>
    /// The interval helpers take min then max and enforce no order between them; every call in this
    /// class passes a min no greater than its max.
    /// </summary>
    static IntInterval Ints(int min, int max)
    {
        return new IntInterval { min = min, max = max };
    }

    static FloatInterval Floats(float min, float max)
    {
        return new FloatInterval { min = min, max = max };
    }

    [Fact]
    public void RaceSetupComesBackWithItsOpponents()
    {
        // Fills many RaceData members, including nested lists of opponents, references and
        // IntData, so a wrong tag on any of them shows up as a mismatch below.
        var race = RoundTrip(new RaceData
        {
            jsonPath = "races/harbour.json",
            numberOfCars = 4,
            raceType = RaceType.EVENT,
            raceObjective = RaceObjective.TRICKS_DRIFT,
            OpponentsIA = new List<AICarData>
            {
                new AICarData { carModel = Ref<CarData>("car_a"), stageKit = Ints(1, 2), skinIndex = Ints(0, 3), aiType = AI_TYPE.BOOST, name = "Ana", countryCode = "FR" },
                new AICarData { carModel = Ref<CarData>("car_b"), stageKit = Ints(2, 4), skinIndex = Ints(1, 1), aiType = AI_TYPE.SMART, name = "Ben", countryCode = "DE" },
            },
            prizePoolPerFinishPosition = new List<GameDataReference<PrizePoolData>> { Ref<PrizePoolData>("pool_first"), Ref<PrizePoolData>("pool_second") },
            scoreTreshold = new List<IntData> { new IntData { value = 100 }, new IntData { value = 250 } },
            costToRace = new CostData { Type = CurrencyType.ENERGY, Quantity = 5 },
            recommandedCar = Ref<CarData>("car_b"),
            authorizedCars = new List<GameDataReference<CarData>> { Ref<CarData>("car_a"), Ref<CarData>("car_b") },
            OnRaceEndScript = "OnEnd",
            SetUpAuthorizedCarsScript = "SetUpCars",
            racingCostScript = "RacingCost",
        });

        Assert.Equal("races/harbour.json", race.jsonPath);
        Assert.Equal(4, race.numberOfCars);
        Assert.Equal(RaceType.EVENT, race.raceType);
        Assert.Equal(RaceObjective.TRICKS_DRIFT, race.raceObjective);
        // Select keeps list order, so this also checks that the opponents come back in the order
        // they were added.
        Assert.Equal(new[] { "car_a", "car_b" }, race.OpponentsIA.Select(o => o.carModel.id));
        var ben = race.OpponentsIA[1];
        // The second opponent's intervals are compared through a tuple because tuples compare by
        // value, while two IntInterval objects would compare by reference and never be equal.
        Assert.Equal((2, 4, 1, 1), (ben.stageKit.min, ben.stageKit.max, ben.skinIndex.min, ben.skinIndex.max));
        Assert.Equal((AI_TYPE.SMART, "Ben", "DE"), (ben.aiType, ben.name, ben.countryCode));
        Assert.Equal(new[] { "pool_first", "pool_second" }, race.prizePoolPerFinishPosition.Select(p => p.id));
        // scoreTreshold is a list of IntData wrappers, so the ints are pulled out before
        // comparing.
        Assert.Equal(new[] { 100, 250 }, race.scoreTreshold.Select(s => s.value));
        Assert.Equal((CurrencyType.ENERGY, 5), (race.costToRace.Type, race.costToRace.Quantity));
        Assert.Equal("car_b", race.recommandedCar.id);
        Assert.Equal(new[] { "car_a", "car_b" }, race.authorizedCars.Select(c => c.id));
        Assert.Equal(("OnEnd", "SetUpCars", "RacingCost"), (race.OnRaceEndScript, race.SetUpAuthorizedCarsScript, race.racingCostScript));
    }

    [Fact]
    public void RewardsLootAndChestsComeBack()
    {
        // The assert below expects the three constructor arguments back as Type, Quantity and
        // RefID, with the initializer adding the optional interval, AB-testing value and
        // modificator reference.
        var reward = RoundTrip(new RewardData(CurrencyType.CHEST, 1, "chest_gold")
        {
            QuantityInterval = Ints(1, 3),
            ABTestingQuantity = new ABTestingData { defaultValue = "2", script = "PickChestCount" },
            modificator = Ref<GameModificatorData>("double_xp"),
        });
        Assert.Equal((CurrencyType.CHEST, 1, "chest_gold"), (reward.Type, reward.Quantity, reward.RefID));
        Assert.Equal((1, 3), (reward.QuantityInterval.min, reward.QuantityInterval.max));
        Assert.Equal(("2", "PickChestCount"), (reward.ABTestingQuantity.defaultValue, reward.ABTestingQuantity.script));
        Assert.Equal("double_xp", reward.modificator.id);

        // A prize pool holds loots and each loot holds a list of rewards; here the two-argument
        // RewardData constructor supplies only a type and a quantity.
        var pool = RoundTrip(new PrizePoolData
        {
            type = CardType.GREEN,
            allLoots = new List<LootData> { new LootData { rewards = new List<RewardData> { new RewardData(CurrencyType.COINS, 50) } } },
        });
        Assert.Equal(CardType.GREEN, pool.type);
        Assert.Equal(50, pool.allLoots.Single().rewards.Single().Quantity);

        // One draw sets a fixed quantity and the other an interval with a script name, and the
        // round trip has to keep whichever members each draw sets.
        var chest = RoundTrip(new ChestData
        {
            name = "Gold",
            cost = new CostData { Type = CurrencyType.DIAMOND, Quantity = 40 },
            duration = new TimeLength { Hour = 8 },
            draws = new List<DrawFromPoolData>
            {
                new DrawFromPoolData { quantity = 2, lootPool = Ref<PrizePoolData>("common") },
                new DrawFromPoolData { quantityInterval = Ints(1, 2), quantityScript = "RareCount", lootPool = Ref<PrizePoolData>("rare") },
            },
        });
        Assert.Equal(("Gold", CurrencyType.DIAMOND, 40, 8), (chest.name, chest.cost.Type, chest.cost.Quantity, chest.duration.Hour));
        Assert.Equal(new[] { "common", "rare" }, chest.draws.Select(d => d.lootPool.id));
        Assert.Equal((2, 2, "RareCount"), (chest.draws[0].quantity, chest.draws[1].quantityInterval.max, chest.draws[1].quantityScript));

        var cycle = RoundTrip(new ChestCycleData
        {
            allSteps = new List<ChestCycleStepData>
            {
                new ChestCycleStepData { chestRef = Ref<ChestData>("silver"), repeat = 3 },
                new ChestCycleStepData { chestRef = Ref<ChestData>("gold"), repeat = 1 },
                new ChestCycleStepData { chestRef = Ref<ChestData>("bronze") },
            },
        });
        Assert.Equal(new[] { "silver", "gold", "bronze" }, cycle.allSteps.Select(s => s.chestRef.id));
        // The third step set no repeat, so it comes back as 0, the int default.
        Assert.Equal(new[] { 3, 1, 0 }, cycle.allSteps.Select(s => s.repeat));

        // LeagueRewardData nests one RewardData, so reading its Type checks that the nested
        // message was stored and loaded.
        var league = RoundTrip(new LeagueRewardData { leagueIndex = 2, leagueStep = 1, rewardData = new RewardData(CurrencyType.STARS, 3) });
        Assert.Equal((2, 1, CurrencyType.STARS), (league.leagueIndex, league.leagueStep, league.rewardData.Type));

        var ranked = RoundTrip(new RankedRewardData { rankInterval = Ints(1, 10), reward = new RewardData(CurrencyType.COINS, 500) });
        Assert.Equal((1, 10, 500), (ranked.rankInterval.min, ranked.rankInterval.max, ranked.reward.Quantity));
    }

    [Fact]
    public void EventSeriesComesBackWithItsRankedEvent()
    {
        // Nests several levels: series, event, stage, then the stage's loot and objective, each
        // level carrying its own lists of references or values.
        var series = RoundTrip(new EventSeriesData
        {
            periodicity = new TimeLength { Day = 7 },
            referenceDateAsString = new ABTestingData { defaultValue = "2026-01-05", script = "SeriesStart" },
            eventSeries = new List<EventData>
            {
                new EventData
                {
                    type = EventObjectiveType.RANKED,
                    overrideDate = new TimeData { Config = TimeData.TimeType.DATE, Year = 2027, Month = 3, Day = 1 },
                    races = new List<GameDataReference<RaceData>> { Ref<RaceData>("race_1") },
                    stages = new List<EventStageData>
                    {
                        new EventStageData
                        {
                            races = new List<GameDataReference<RaceData>> { Ref<RaceData>("race_1"), Ref<RaceData>("race_2") },
                            stageLoot = new LootData { rewards = new List<RewardData> { new RewardData(CurrencyType.XP, 20) } },
                            objectiveData = new ObjectiveData { objectiveString = "Win", targetValues = new List<IntData> { new IntData { value = 1 }, new IntData { value = 3 } } },
                        },
                    },
                    finalRewardData = new RewardData(CurrencyType.DIAMOND, 10),
                    rankedRewards = new List<RankedRewardData> { new RankedRewardData { rankInterval = Ints(1, 3), reward = new RewardData(CurrencyType.COINS, 900) } },
                },
            },
        });

        Assert.Equal(7, series.periodicity.Day);
        Assert.Equal(("2026-01-05", "SeriesStart"), (series.referenceDateAsString.defaultValue, series.referenceDateAsString.script));
        var ranked = series.eventSeries.Single();
        Assert.Equal(EventObjectiveType.RANKED, ranked.type);
        // With Config DATE, GetTargetDate is expected to build the date from the stored year,
        // month and day, with the unset time parts at zero.
        Assert.Equal(new DateTime(2027, 3, 1), ranked.overrideDate.GetTargetDate());
        Assert.Equal("race_1", ranked.races.Single().id);
        var stage = ranked.stages.Single();
        Assert.Equal(new[] { "race_1", "race_2" }, stage.races.Select(r => r.id));
        Assert.Equal(20, stage.stageLoot.rewards.Single().Quantity);
        Assert.Equal("Win", stage.objectiveData.objectiveString);
        Assert.Equal(new[] { 1, 3 }, stage.objectiveData.targetValues.Select(t => t.value));
        Assert.Equal(10, ranked.finalRewardData.Quantity);
        Assert.Equal((3, 900), (ranked.rankedRewards.Single().rankInterval.max, ranked.rankedRewards.Single().reward.Quantity));
        // customSeries was left null, so nothing is written for it and loading leaves it null.
        Assert.Null(series.customSeries);
    }

    [Fact]
    public void LeaderBoardComesBackWithItsBrackets()
    {
        // Sets all three leaderboard behaviour enums to values other than the defaults checked in
        // FieldsAbsentFromTheDataLoadAsDefaults, so a lost member would show up as a mismatch.
        var board = RoundTrip(new LeaderBoardDefinitionData
        {
            leaderboardName = "Weekly",
            startDate = new TimeData { Config = TimeData.TimeType.DATE, Year = 2027, Month = 1, Day = 4 },
            duration = new TimeLength { Day = 7 },
            onEndBehaviour = LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.SEND_REWARD_AND_RESET,
            updateScoreBehaviour = LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ONLY_LOWER_SCORE,
            scoreFormat = LeaderBoardDefinitionData.LeaderBoardScoreFormat.TIME,
            leaderboardReward = new List<LeaderBoardRewardData>
            {
                new LeaderBoardRewardData { rank = Ints(1, 1), scoreRange = Ints(0, 60000), loot = new LootData { rewards = new List<RewardData> { new RewardData(CurrencyType.DIAMOND, 50) } } },
                new LeaderBoardRewardData { rank = Ints(2, 10), loot = new LootData { rewards = new List<RewardData> { new RewardData(CurrencyType.COINS, 1000) } } },
            },
        });

        Assert.Equal("Weekly", board.leaderboardName);
        Assert.Equal(new DateTime(2027, 1, 4), board.startDate.GetTargetDate());
        Assert.Equal(7, board.duration.Day);
        Assert.Equal(LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.SEND_REWARD_AND_RESET, board.onEndBehaviour);
        Assert.Equal(LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ONLY_LOWER_SCORE, board.updateScoreBehaviour);
        Assert.Equal(LeaderBoardDefinitionData.LeaderBoardScoreFormat.TIME, board.scoreFormat);
        Assert.Equal(new[] { 1, 10 }, board.leaderboardReward.Select(r => r.rank.max));
        Assert.Equal(60000, board.leaderboardReward[0].scoreRange.max);
        // The second bracket has a rank but no score range, so its scoreRange loads as null.
        Assert.Null(board.leaderboardReward[1].scoreRange);
        Assert.Equal(new[] { 50, 1000 }, board.leaderboardReward.Select(r => r.loot.rewards.Single().Quantity));
    }

    [Fact]
    public void RoomTuningComesBackWithItsBoostIntervals()
    {
        var room = RoundTrip(new RoomData
        {
            CarExplosionRespawnDelay = 1.5f,
            CarCollisionTimer = 0.25f,
            CarRespawnDistanceIncrement = 12,
            ItrvlMaxSpeed = Floats(80f, 140f),
            CarAspirationUpperLowerBound = Floats(0.1f, 0.9f),
            ItrvlBoosts = new List<ItrvlBoostData>
            {
                new ItrvlBoostData { Type = BoostType.RAM, Interval = Floats(1f, 2f) },
                new ItrvlBoostData { Type = BoostType.PORTAL, Interval = Floats(3f, 5f) },
            },
        });

        // Protobuf stores a float as its 32 bits, so exact equality holds after the round trip.
        Assert.Equal((1.5f, 0.25f, 12), (room.CarExplosionRespawnDelay, room.CarCollisionTimer, room.CarRespawnDistanceIncrement));
        Assert.Equal((80f, 140f), (room.ItrvlMaxSpeed.min, room.ItrvlMaxSpeed.max));
        Assert.Equal(0.9f, room.CarAspirationUpperLowerBound.max);
        Assert.Equal(new[] { BoostType.RAM, BoostType.PORTAL }, room.ItrvlBoosts.Select(b => b.Type));
        Assert.Equal(new[] { 2f, 5f }, room.ItrvlBoosts.Select(b => b.Interval.max));
        // ItrvlWeight was never set, so it loads as null.
        Assert.Null(room.ItrvlWeight);
    }

    [Fact]
    public void ShopAndClubDataComeBack()
    {
        var mod = RoundTrip(new ModData { name = "Magnet", Available = true, activationType = ModActivationType.BUTTON, rarity = ModRarity.SUPER_RARE, usageCost = 3, minLeague = 2 });
        Assert.Equal(("Magnet", true, ModActivationType.BUTTON, ModRarity.SUPER_RARE, 3, 2), (mod.name, mod.Available, mod.activationType, mod.rarity, mod.usageCost, mod.minLeague));

        // Only Minute is set on the duration, so its other parts load as zero.
        var modificator = RoundTrip(new GameModificatorData { effectCategory = "XP", duration = new TimeLength { Minute = 30 }, modificationValue = 2f, collapse = true });
        Assert.Equal(("XP", 30, 2f, true), (modificator.effectCategory, modificator.duration.Minute, modificator.modificationValue, modificator.collapse));

        var booster = RoundTrip(new ClubBoosterData
        {
            name = "Double XP",
            isAvailable = true,
            modificator = Ref<GameModificatorData>("double_xp"),
            donationData = new DonationData
            {
                reward = new RewardData(CurrencyType.XP, 100),
                costToDonate = new CostData { Type = CurrencyType.COINS, Quantity = 250 },
                maxDonation = 5,
                rewardForUserWhoDonate = new RewardData(CurrencyType.STARS, 1),
                minimumTimeToRequest = new TimeLength { Hour = 6 },
            },
        });
        Assert.Equal(("Double XP", true, "double_xp"), (booster.name, booster.isAvailable, booster.modificator.id));
        var donation = booster.donationData;
        // donationData nests two RewardData and a CostData, so these checks reach two levels down
        // into the loaded copy.
        Assert.Equal((100, CurrencyType.COINS, 250, 5), (donation.reward.Quantity, donation.costToDonate.Type, donation.costToDonate.Quantity, donation.maxDonation));
        Assert.Equal((CurrencyType.STARS, 6), (donation.rewardForUserWhoDonate.Type, donation.minimumTimeToRequest.Hour));

        var offer = RoundTrip(new SpecialOfferData { windowReference = "StarterWindow", type = SpecialOfferType.STEP_PURCHASE, duration = new TimeLength { Day = 2 }, prio = 5, numberOfAuthorizedPurchase = 1, onExpirationScript = "OnOfferEnd" });
        Assert.Equal(("StarterWindow", SpecialOfferType.STEP_PURCHASE, 2, 5, 1, "OnOfferEnd"), (offer.windowReference, offer.type, offer.duration.Day, offer.prio, offer.numberOfAuthorizedPurchase, offer.onExpirationScript));
    }

    [Fact]
    public void TargetDateOfADateIsThatDate()
    {
        // Every time part is set and the value goes through RoundTrip first, so GetTargetDate
        // works from the stored fields.
        var time = RoundTrip(new TimeData { Config = TimeData.TimeType.DATE, Year = 2027, Month = 6, Day = 15, Hour = 18, Minute = 30, Second = 5 });

        Assert.Equal(new DateTime(2027, 6, 15, 18, 30, 5), time.GetTargetDate());
    }

    [Fact]
    public void TargetDateOfADurationIsNowPlusTheSpan()
    {
        var yearAndMonths = new TimeData { Config = TimeData.TimeType.DURATION, Year = 1, Month = 2, Day = 3, Hour = 4 };
        var span = new TimeData(new TimeSpan(2, 3, 4, 5, 600));

        // before and after bracket both calls because, for a duration, GetTargetDate is expected
        // to add the span to the current time, which moves between calls.
        var before = DateTime.Now;
        var first = yearAndMonths.GetTargetDate();
        var second = span.GetTargetDate();
        var after = DateTime.Now;

        // The expected 428 days equal 365 + 2 × 30 + 3, so the test counts a year as 365 days and
        // a month as 30, then adds the 4 hours.
        Assert.InRange(first, before + new TimeSpan(428, 4, 0, 0), after + new TimeSpan(428, 4, 0, 0));
        // The bounds leave out the span's 600 milliseconds, so the test expects them to be
        // dropped; keeping them would push the result past the upper bound unless the calls took
        // that long.
        Assert.InRange(second, before + new TimeSpan(2, 3, 4, 5), after + new TimeSpan(2, 3, 4, 5));
    }

    [Fact]
    public void InvalidDateIsLoggedAndFallsBackToNow()
    {
        // Console.Error is swapped for a StringWriter because UnityEngine.Debug.LogException
        // writes there, and the original is restored in finally so that a failed assert doesn't
        // leave later tests writing into this buffer.
        var error = new StringWriter();
        var standardError = Console.Error;
        Console.SetError(error);
        try
        {
            var before = DateTime.Now;
            // Month 0 makes the DateTime constructor throw ArgumentOutOfRangeException; the test
            // expects GetTargetDate to log the exception and return the current time instead.
            var target = new TimeData { Config = TimeData.TimeType.DATE, Year = 2027, Month = 0, Day = 1 }.GetTargetDate();

            Assert.InRange(target, before, DateTime.Now);
        }
        finally
        {
            Console.SetError(standardError);
        }
        // This check runs after the stream is restored, and it matches because an exception's
        // ToString begins with its type name.
        Assert.Contains("ArgumentOutOfRangeException", error.ToString());
    }

    [Theory]
    [InlineData(Currency.Coins, null, "[10, 50] x Coins")]
    [InlineData(Currency.Gems, null, "[10, 50] x Gems")]
    [InlineData(Currency.Energy, null, "[10, 50] x Energy")]
    [InlineData(Currency.FakeDollar, null, "[10, 50] x Dollar")]
    [InlineData(Currency.DataReference, "skin_red", "[10, 50] x skin_red")]
    public void RangedRewardLabelNamesItsCurrency(Currency type, string refID, string label)
    {
        // Each row passes through RoundTrip first, so the label is built from stored values;
        // FakeDollar is expected to read as Dollar, and DataReference to show its RefID in place
        // of a currency name.
        var reward = RoundTrip(new RangedRewardData { Type = type, QuantityMin = 10, QuantityMax = 50, RefID = refID });

        Assert.Equal(label, reward.ToString());
    }

    // The rules the data rests on, as the files' comments state them.

    [Fact]
    public void FieldsAbsentFromTheDataLoadAsDefaults()
    {
        // An object with nothing set stores no fields, so every member loads at its default: enums
        // at zero (expected here to be NORMAL), the bool false, the int 0, strings and lists null.
        var race = RoundTrip(new RaceData());
        Assert.Equal((RaceType.NORMAL, RaceObjective.NORMAL, false, 0), (race.raceType, race.raceObjective, race.SkipCarChoice, race.numberOfCars));
        Assert.Null(race.jsonPath);
        Assert.Null(race.OpponentsIA);
        Assert.Null(race.scoreTreshold);

        // The expected defaults are ONLY_HIGHER_SCORE and DISABLE, so a stored definition that
        // omits these members gets those behaviours.
        var board = RoundTrip(new LeaderBoardDefinitionData());
        Assert.Equal(LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ONLY_HIGHER_SCORE, board.updateScoreBehaviour);
        Assert.Equal(LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.DISABLE, board.onEndBehaviour);
        Assert.Null(board.leaderboardReward);
    }

    [Fact]
    public void AnEmptyListComesBackNull()
    {
        // protobuf-net writes nothing for an empty list, so loading has nothing to build the list
        // from and leaves it null; code reading a loaded list has to handle null as well as empty.
        var room = RoundTrip(new RoomData { ItrvlBoosts = new List<ItrvlBoostData>() });

        Assert.Null(room.ItrvlBoosts);
    }

    [Fact]
    public void TheTagNumberBindsTheStoredField()
    {
        // Field 3 as a varint: aiType SMART (8). Field 4 as a message: skinIndex with min 1, max 3.
        var aiTypeOnly = Serializer.Deserialize<AICarData>(new MemoryStream(new byte[] { 0x18, 0x08 }));
        // Each byte array sets only one field, and the asserts below check that the other member
        // stays unset.
        var skinIndexOnly = Serializer.Deserialize<AICarData>(new MemoryStream(new byte[] { 0x22, 0x04, 0x08, 0x01, 0x10, 0x03 }));

        Assert.Equal(AI_TYPE.SMART, aiTypeOnly.aiType);
        Assert.Null(aiTypeOnly.skinIndex);
        Assert.Equal((1, 3), (skinIndexOnly.skinIndex.min, skinIndexOnly.skinIndex.max));
        // aiType is absent from these bytes, so it keeps its default NONE, which shows that each
        // field is filled only from its own tag.
        Assert.Equal(AI_TYPE.NONE, skinIndexOnly.aiType);
    }

    [Fact]
    public void RangedRewardLabelOfAnUnlistedValueOrANullRefID()
    {
        // Casting 99 gives a Currency value that matches none of the named cases, and the expected
        // label for it is the fixed fallback text.
        Assert.Equal("Unhandled type display", new RangedRewardData { Type = (Currency)99, QuantityMin = 1, QuantityMax = 2 }.ToString());
        // A DataReference with a null RefID is expected to print the range and "x " with nothing
        // after it.
        Assert.Equal("[1, 2] x ", new RangedRewardData { Type = Currency.DataReference, QuantityMin = 1, QuantityMax = 2 }.ToString());
    }
}
