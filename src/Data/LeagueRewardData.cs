/*
 * Serializable entry pairing a league index and a step within that league, both starting at 0,
 * with the reward to give.
 */
using ProtoBuf;
using UnityEngine;
using OhBiData;
using Sup.Data;

namespace Sup.Data
{
    [ProtoContract]
    public class LeagueRewardData : GameData
    {
        /// <summary>
        /// The explicit 0 equals the default for int, so it changes nothing at construction.
        /// </summary>
        private int _leagueIndex = 0;
        [ProtoMember(1)]
        public int leagueIndex
        {
            get { return _leagueIndex; }
            set { _leagueIndex = value; }
        }

        private int _leagueStep = 0;
        [ProtoMember(2)]
        public int leagueStep
        {
            get { return _leagueStep; }
            set { _leagueStep = value; }
        }

        private RewardData _rewardData;
        [ProtoMember(3)]
        public RewardData rewardData
        {
            get { return _rewardData; }
            set { _rewardData = value; }
        }
    }
}
