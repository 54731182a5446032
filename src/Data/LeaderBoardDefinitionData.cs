/*
 * Serializable leaderboard definition: display text and icon, a start time and duration, what
 * happens when it ends, which submitted scores are kept, rewards and a mail reference, score
 * formatting and a notification script.
 */
using System.Collections.Generic;
using OhBiData;
using ProtoBuf;

namespace Sup.Data
{
	[ProtoContract]
	public class LeaderBoardDefinitionData : GameData
	{
		[ProtoMember(1)]
		public string leaderboardName { get; set; }
		[ProtoMember(2)]
		public string description { get; set; }
		[ProtoMember(3)]
		public string iconName { get; set; }
		[ProtoMember(4)]
		public string iconAtlas { get; set; }

		[ProtoMember(5)]
		public TimeData startDate { get; set; }

		[ProtoMember(6)]
		public TimeLength duration { get; set; }

		[ProtoMember(7)]
		public LeaderBoardOnEndBehaviour onEndBehaviour { get; set; }

		/// <summary>
		/// Declared out of tag order, but tag 12 is read by number. Its enum default is
		/// ONLY_HIGHER_SCORE (value 0).
		/// </summary>
		[ProtoMember(12)]
		public LeaderBoardUpdateScoreBehaviour updateScoreBehaviour { get; set; }

		[ProtoMember(8)]
		public List<LeaderBoardRewardData> leaderboardReward { get; set; }

		[ProtoMember(9)]
        public string rewardMailReference { get; set; }

		[ProtoMember(10)]
		public LeaderBoardScoreFormat scoreFormat { get; set; }

		[ProtoMember(11)]
		public string suffix { get; set; }

		[ProtoMember(13)]
		public string handleRewardNotificationScript { get; set; }

		/// <summary>
		/// Serialized as its integer value, so member order fixes each meaning; for example,
		/// DISABLE is 0.
		/// </summary>
		public enum LeaderBoardOnEndBehaviour
		{
			DISABLE,
			RESET,
			SEND_REWARD_AND_RESET,
			SEND_REWARD_AND_KEEP_SCORE
		}

		public enum LeaderBoardUpdateScoreBehaviour
		{
			ONLY_HIGHER_SCORE,
			ANY_SCORE,
			ONLY_LOWER_SCORE
		}

		public enum LeaderBoardScoreFormat
		{
			NONE,
			TIME
		}
	}
}
