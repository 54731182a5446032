/*
 * Serializable definition of a club booster: its name, UI reference, a reference to a game
 * modificator, donation settings and an availability flag.
 */
using ProtoBuf;
using Sup.Data;
using OhBiData;
using GameScripts;

namespace Sup.Data
{
    [ProtoContract]
	public class ClubBoosterData : GameData
	{

		private string _name;
		[ProtoMember(1)]
		public string name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		private string _uiReference;
		/// <summary>
		/// Tags skip 2 (1, 3, 4, 5, 6). Any new member should take a number not used here, since
		/// tags identify fields in the serialized form.
		/// </summary>
		[ProtoMember(3)]
		public string uiReference
		{
			get
			{
				return _uiReference;
			}
			set
			{
				_uiReference = value;
			}
		}

		private GameDataReference<GameModificatorData> _modificator;
		[ProtoMember(4)]
		public GameDataReference<GameModificatorData> modificator
		{
			get
			{
				return _modificator;
			}
			set
			{
				_modificator = value;
			}
		}

		private DonationData _donationData;
		[ProtoMember(5)]
		public DonationData donationData
		{
			get
			{
				return _donationData;
			}
			set
			{
				_donationData = value;
			}
		}

		private bool _isAvailable;
		[ProtoMember(6)]
		public bool isAvailable
		{
			get
			{
				return _isAvailable;
			}
			set
			{
				_isAvailable = value;
			}
		}
	}
}
