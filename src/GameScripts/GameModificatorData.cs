/*
 * Serializable game modifier: an effect category string, a duration, a float modification value
 * and a collapse flag, all plain properties over private fields.
 */
using UnityEngine;
using ProtoBuf;
using Sup.Data;
using OhBiData;

namespace GameScripts
{
	[ProtoContract]
	public class GameModificatorData : GameData
	{
		private string _effectCategory;
		[ProtoMember(1)]
		public string effectCategory
		{
			get { return _effectCategory; }
			set { _effectCategory = value; }
		}

		private TimeLength _duration;
		[ProtoMember(2)]
		public TimeLength duration
		{
			get { return _duration; }
			set { _duration = value; }
		}

		/// <summary>
		/// As a float, protobuf stores it in 32-bit form; its default is 0.
		/// </summary>
		private float _modificationValue;
		[ProtoMember(3)]
		public float modificationValue
		{
			get { return _modificationValue; }
			set { _modificationValue = value; }
		}

		private bool _collapse;
		[ProtoMember(4)]
		public bool collapse
		{
			get { return _collapse; }
			set { _collapse = value; }
		}
	}
}
