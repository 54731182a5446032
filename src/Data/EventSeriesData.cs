/*
 * Defines the protobuf contracts for timed events. An EventSeriesData holds two lists of EventData
 * together with a periodicity and a reference-date value. Each EventData carries its races
 * directly or grouped into EventStageData stages, and each stage has its own loot and objective.
 * The event and series classes derive from GameData, but EventStageData does not, so a stage is
 * reached only through the event that holds it. Every property passes its backing field straight
 * through, so lists are shared by reference and nulls are kept.
 */
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;
using UnityEngine;

namespace Sup.Data
{
    [ProtoContract]
    public class EventData : GameData
    {
        private EventObjectiveType _type;

        private TimeData _overrideDate;

        private List<GameDataReference<RaceData>> _races;
        private List<EventStageData> _stages;

        private string _verticalPreviewImage;
        private string _bigTitle;
        private string _text;
        private string _IsDataForPlayerScript;

        private RewardData _finalRewardData;

        private List<RankedRewardData> _rankedRewards;

        private string _pointsUIReference;

        private string _displayedType;

        /// <summary>
        /// Type is declared first but written under tag 11, because protobuf-net pairs members with
        /// stored data by tag. Renumbering any member here breaks reading data serialized earlier.
        /// </summary>
        [ProtoMember(11)]
        public EventObjectiveType type
        {
            get { return _type; }
            set { _type = value; }
        }

        [ProtoMember(2)]
        public TimeData overrideDate
        {
            get { return _overrideDate; }
            set { _overrideDate = value; }
        }

        /// <summary>
        /// The event has a flat races list and also stages that hold their own races. Nothing in
        /// this class keeps the two consistent, so entries added to one do not appear in the other.
        /// </summary>
        [ProtoMember(3)]
        public List<GameDataReference<RaceData>> races
        {
            get { return _races; }
            set { _races = value; }
        }

        [ProtoMember(9)]
        public List<EventStageData> stages
        {
            get { return _stages; }
            set { _stages = value; }
        }

        [ProtoMember(4)]
        public string verticalPreviewImage
        {
            get { return _verticalPreviewImage; }
            set { _verticalPreviewImage = value; }
        }

        [ProtoMember(5)]
        public string bigTitle
        {
            get { return _bigTitle; }
            set { _bigTitle = value; }
        }

        [ProtoMember(6)]
        public string text
        {
            get { return _text; }
            set { _text = value; }
        }

        /// <summary>
        /// Despite its name this is a string, not a flag, and the class stores it without running
        /// or parsing it.
        /// </summary>
        [ProtoMember(7)]
        public string IsDataForPlayerScript
        {
            get { return _IsDataForPlayerScript; }
            set { _IsDataForPlayerScript = value; }
        }

        [ProtoMember(8)]
        public RewardData finalRewardData
        {
            get { return _finalRewardData; }
            set { _finalRewardData = value; }
        }

        /// <summary>
        /// _rankedRewards has no initializer, so an event serialized with an empty list comes back
        /// with this property null, and readers need a null check.
        /// </summary>
        [ProtoMember(10)]
        public List<RankedRewardData> rankedRewards
        {
            get { return _rankedRewards; }
            set { _rankedRewards = value; }
        }

        [ProtoMember(12)]
        public string pointsUIReference
        {
            get { return _pointsUIReference; }
            set { _pointsUIReference = value; }
        }

        [ProtoMember(14)]
        public string displayedType
        {
            get { return _displayedType; }
            set { _displayedType = value; }
        }
    }

    /// <summary>
    /// Pairs a list of race references with display text, a loot value and an objective, inside one
    /// event.
    /// </summary>
    [ProtoContract]
    public class EventStageData
    {
        private List<GameDataReference<RaceData>> _races;

        private string _text;

        private LootData _stageLoot;

        private ObjectiveData _objectiveData;

        [ProtoMember(1)]
        public List<GameDataReference<RaceData>> races
        {
            get { return _races; }
            set { _races = value; }
        }

        [ProtoMember(2)]
        public string text
        {
            get { return _text; }
            set { _text = value; }
        }

        [ProtoMember(3)]
        public LootData stageLoot
        {
            get { return _stageLoot; }
            set { _stageLoot = value; }
        }

        [ProtoMember(4)]
        public ObjectiveData objectiveData
        {
            get { return _objectiveData; }
            set { _objectiveData = value; }
        }
    }

    [ProtoContract]
    public class EventSeriesData : GameData
    {
        /// <summary>
        /// Both lists hold EventData instances inline rather than GameDataReference entries, so
        /// each event is serialized in full inside the series.
        /// </summary>
        private List<EventData> _eventSeries;
        private List<EventData> _customSeries;
        private TimeLength _periodicity;
        /// <summary>
        /// Despite its name, this field is typed ABTestingData rather than string.
        /// </summary>
        private ABTestingData _referenceDateAsString;

        [ProtoMember(1)]
        public List<EventData> eventSeries
        {
            get { return _eventSeries; }
            set { _eventSeries = value; }
        }

        [ProtoMember(2)]
        public List<EventData> customSeries
        {
            get { return _customSeries; }
            set { _customSeries = value; }
        }

        [ProtoMember(3)]
        public TimeLength periodicity
        {
            get { return _periodicity; }
            set { _periodicity = value; }
        }

        [ProtoMember(4)]
        public ABTestingData referenceDateAsString
        {
            get { return _referenceDateAsString; }
            set { _referenceDateAsString = value; }
        }
    }
}
