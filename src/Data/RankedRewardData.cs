/*
 * Serializable pairing of a rank interval with the reward for ranks in it; unlike most classes
 * here, it does not derive from GameData.
 */
using ProtoBuf;
using UnityEngine;
using OhBiData;

namespace Sup.Data
{
    [ProtoContract]
    public class RankedRewardData
    {
        private IntInterval _rankInterval;
        [ProtoMember(1)]
        public IntInterval rankInterval
        {
            get { return _rankInterval; }
            set { _rankInterval = value; }
        }
        
        private RewardData _reward;
        [ProtoMember(2)]
        public RewardData reward
        {
            get { return _reward; }
            set { _reward = value; }
        }

    }
}
