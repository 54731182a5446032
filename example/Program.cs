/*
 * Builds a race with a cost and two AI opponents and writes it to race.bin with protobuf-net. It
 * then reads the file into a new RaceData and prints that copy's fields and each opponent, so the
 * output shows only what was stored. The last two lines print the target date of a two-day
 * TimeData span and the label of a RangedRewardData.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using Sup.Data;

// Stores a race with two opponents into race.bin, loads it back and prints what it read.
var race = new RaceData
{
    jsonPath = "races/harbour.json",
    numberOfCars = 3,
    raceType = RaceType.EVENT,
    costToRace = new CostData { Type = CurrencyType.ENERGY, Quantity = 5 },
    OpponentsIA = new List<AICarData>
    {
        new AICarData { carModel = new GameDataReference<CarData> { id = "car_a" }, aiType = AI_TYPE.BOOST, name = "Ana", countryCode = "FR" },
        new AICarData { carModel = new GameDataReference<CarData> { id = "car_b" }, aiType = AI_TYPE.SMART, name = "Ben", countryCode = "DE" },
    },
};
// File.Create replaces any existing race.bin, and leaving the using block closes the file before
// it is reopened for reading.
using (var file = File.Create("race.bin"))
{
    Serializer.Serialize(file, race);
}

RaceData loaded;
using (var file = File.OpenRead("race.bin"))
{
    loaded = Serializer.Deserialize<RaceData>(file);
}
Console.WriteLine($"Race {loaded.jsonPath}: {loaded.raceType}, {loaded.numberOfCars} cars, costs {loaded.costToRace.Quantity} {loaded.costToRace.Type}");
foreach (var opponent in loaded.OpponentsIA)
{
    Console.WriteLine($"  {opponent.name} ({opponent.countryCode}) drives {opponent.carModel.id} as {opponent.aiType}");
}

Console.WriteLine($"A 2-day offer ends at {new TimeData(TimeSpan.FromDays(2)).GetTargetDate()}");
Console.WriteLine($"A chest gives {new RangedRewardData { Type = Currency.Coins, QuantityMin = 10, QuantityMax = 50 }}");
