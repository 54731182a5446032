/*
 * Defines the protobuf contracts for a single race and its prize pools. RaceData gathers the race
 * setup: player and car counts, race type and objective, inline AICarData opponents, costs, unlock
 * requirements, recommended and authorized cars, presentation paths, a leaderboard id and several
 * script strings. It points at PrizePoolData entries through GameDataReference values instead of
 * embedding them. PrizePoolData groups a list of LootData under a CardType. Every property passes
 * its field through with no checks, so lists are shared by reference and null stays null.
 */
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;
using UnityEngine;

namespace Sup.Data
{
    [ProtoContract]
    public class RaceData : GameData
    {
        private string _jsonPath;
        /// <summary>
        /// These are plain ints with no range check. maxNumberOfHumanPlayers and numberOfCars are
        /// stored independently, and nothing here keeps one within the other.
        /// </summary>
        private int _maxNumberOfHumanPlayers;

        private int _numberOfCars;

        private RaceType _raceType;

        private RaceObjective _raceObjective;

        /// <summary>
        /// Opponents are embedded as full AICarData messages, unlike the prize pools and cars
        /// below, which are stored as GameDataReference values.
        /// </summary>
        private List<AICarData> _opponentsIA;

        private bool _skipCarChoice;
        private string _onRaceEndScript;

        /// <summary>
        /// Nothing in this class ties the length of this list to numberOfCars or to the number of
        /// opponents.
        /// </summary>
        private List<GameDataReference<PrizePoolData>> _prizePoolPerFinishPosition;

        /// <summary>
        /// Score thresholds are kept as IntData objects, and the class neither sorts them nor
        /// checks how many there are.
        /// </summary>
        private List<Framework.Data.IntData> _scoreTreshold;
        private int _requiredStarsToUnlock;

        private CostData _costToRace;
        private int _recommandedStage;

        private GameDataReference<CarData> _recommandedCar;

        private string _ambientPresetPath;

        private string _backgroundToLoad;

        private string _getRoomExtraNameScript;
        private string _leaderboardID;

        private List<GameDataReference<CarData>> _authorizedCars;
        private string _SetUpAuthorizedCarsScript;

        private string _getCostToNextOpenScript;
        private string _racingCostScript;

        [ProtoMember(1)]
        public string jsonPath
        {
            get { return _jsonPath; }
            set { _jsonPath = value; }
        }

        [ProtoMember(2)]
        public int maxNumberOfHumanPlayers
        {
            get { return _maxNumberOfHumanPlayers; }
            set { _maxNumberOfHumanPlayers = value; }
        }

        [ProtoMember(9)]
        public int numberOfCars
        {
            get { return _numberOfCars; }
            set { _numberOfCars = value; }
        }

        [ProtoMember(3)]
        public RaceType raceType
        {
            get { return _raceType; }
            set { _raceType = value; }
        }

        [ProtoMember(4)]
        public RaceObjective raceObjective
        {
            get { return _raceObjective; }
            set { _raceObjective = value; }
        }

        /// <summary>
        /// The property name differs in case and spelling from its field, but it reads and writes
        /// the same _opponentsIA value.
        /// </summary>
        [ProtoMember(5)]
        public List<AICarData> OpponentsIA
        {
            get { return _opponentsIA; }
            set { _opponentsIA = value; }
        }

        /// <summary>
        /// Tag 16 sits between tags 5 and 7 in the source. protobuf-net pairs values by tag number,
        /// so moving this line is harmless, but changing the number breaks saved data.
        /// </summary>
        [ProtoMember(16)]
        public bool SkipCarChoice
        {
            get { return _skipCarChoice; }
            set { _skipCarChoice = value; }
        }

        [ProtoMember(7)]
        public string OnRaceEndScript
        {
            get { return _onRaceEndScript; }
            set { _onRaceEndScript = value; }
        }

        [ProtoMember(8)]
        public List<GameDataReference<PrizePoolData>> prizePoolPerFinishPosition
        {
            get { return _prizePoolPerFinishPosition; }
            set { _prizePoolPerFinishPosition = value; }
        }

        [ProtoMember(10)]
        public List<Framework.Data.IntData> scoreTreshold
        {
            get { return _scoreTreshold; }
            set { _scoreTreshold = value; }
        }

        [ProtoMember(11)]
        public int requiredStarsToUnlock
        {
            get { return _requiredStarsToUnlock; }
            set { _requiredStarsToUnlock = value; }
        }

        [ProtoMember(12)]
        public CostData costToRace
        {
            get { return _costToRace; }
            set { _costToRace = value; }
        }

        [ProtoMember(13)]
        public int recommandedStage
        {
            get { return _recommandedStage; }
            set { _recommandedStage = value; }
        }

        [ProtoMember(14)]
        public GameDataReference<CarData> recommandedCar
        {
            get { return _recommandedCar; }
            set { _recommandedCar = value; }
        }

        [ProtoMember(15)]
        public string ambientPresetPath
        {
            get { return _ambientPresetPath; }
            set { _ambientPresetPath = value; }
        }

        [ProtoMember(17)]
        public string backgroundToLoad
        {
            get { return _backgroundToLoad; }
            set { _backgroundToLoad = value; }
        }

        [ProtoMember(18)]
        public string getRoomExtraNameScript
        {
            get { return _getRoomExtraNameScript; }
            set { _getRoomExtraNameScript = value; }
        }

        [ProtoMember(19)]
        public string leaderboardID
        {
            get { return _leaderboardID; }
            set { _leaderboardID = value; }
        }

        /// <summary>
        /// The authorizedCars list and the SetUpAuthorizedCarsScript string are stored side by
        /// side, and this class does not apply the script to the list.
        /// </summary>
        [ProtoMember(21)]
        public List<GameDataReference<CarData>> authorizedCars
        {
            get { return _authorizedCars; }
            set { _authorizedCars = value; }
        }

        /// <summary>
        /// Tag 24 comes before 22 and 23 in source order, and as elsewhere only the numbers matter
        /// to the wire format.
        /// </summary>
        [ProtoMember(24)]
        public string SetUpAuthorizedCarsScript
        {
            get { return _SetUpAuthorizedCarsScript; }
            set { _SetUpAuthorizedCarsScript = value; }
        }

        [ProtoMember(22)]
        public string getCostToNextOpenScript
        {
            get { return _getCostToNextOpenScript; }
            set { _getCostToNextOpenScript = value; }
        }

        [ProtoMember(23)]
        public string racingCostScript
        {
            get { return _racingCostScript; }
            set { _racingCostScript = value; }
        }
    }

    [ProtoContract]
    public class PrizePoolData : GameData
    {
        /// <summary>
        /// With no initializer this list starts null. An empty list is not written, so it also
        /// reads back null.
        /// </summary>
        private List<LootData> _allLoots;
        private CardType _type;

        [ProtoMember(1)]
        public List<LootData> allLoots
        {
            get { return _allLoots; }
            set { _allLoots = value; }
        }

        [ProtoMember(2)]
        public CardType type
        {
            get { return _type; }
            set { _type = value; }
        }
    }
}
