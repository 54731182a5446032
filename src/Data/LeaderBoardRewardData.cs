/*
 * Links a rank interval and a score-range interval to a loot value as a GameData protobuf
 * contract. The tags run 1, 3, 2 in source order, and each property passes its field straight
 * through.
 */
using SolvaRexData;
using ProtoBuf;

namespace Sup.Data
{
    [ProtoContract]
    public class LeaderBoardRewardData : GameData
    {
        private IntInterval _rank;
        private IntInterval _scoreRange;

        private LootData _loot;

        [ProtoMember(1)]
        public IntInterval rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        [ProtoMember(3)]
        public IntInterval scoreRange
        {
            get { return _scoreRange; }
            set { _scoreRange = value; }
        }

        [ProtoMember(2)]
        public LootData loot
        {
            get { return _loot; }
            set { _loot = value; }
        }
    }
}
