/*
 * Serializable donation settings: the reward given, the cost to donate, a maximum donation count,
 * a reward for the donating user, and a minimum time before a request.
 */
using UnityEngine;
using OhBiData;
using ProtoBuf;
using Sup.Data;

namespace GameScripts
{
	[ProtoContract]
	public class DonationData : GameData
	{
		private RewardData _reward;
		[ProtoMember(1)]
		public RewardData reward
		{
			get { return _reward; }
			set { _reward = value; }
		}

		private CostData _costToDonate;
		[ProtoMember(2)]
		public CostData costToDonate
		{
			get { return _costToDonate; }
			set { _costToDonate = value; }
		}

		/// <summary>
		/// No check limits this value; 0 or a negative number is stored as given.
		/// </summary>
		private int _maxDonation;
		[ProtoMember(3)]
		public int maxDonation
		{
			get { return _maxDonation; }
			set { _maxDonation = value; }
		}

		private RewardData _rewardForUserWhoDonate;
		[ProtoMember(4)]
		public RewardData rewardForUserWhoDonate
		{
			get { return _rewardForUserWhoDonate; }
			set { _rewardForUserWhoDonate = value; }
		}

		private Sup.Data.TimeLength _minimumTimeToRequest;
		[ProtoMember(5)]
		public Sup.Data.TimeLength minimumTimeToRequest
		{
			get { return _minimumTimeToRequest; }
			set { _minimumTimeToRequest = value; }
		}
	}
}
