/*
 * Serializable definitions for chests. A chest has a name, cost, prefab path, duration, UI
 * reference and a list of draws. Each draw pairs a reference to a prize pool with a fixed
 * quantity, an integer interval and a script string.
 */
using ProtoBuf;
using Sup;
using Sup.Data;
using System.Collections.Generic;
using UnityEngine;
using OhBiData;

// Juste une structure de données pour piocher des loot dans un pool
[ProtoContract]
public class DrawFromPoolData
{
	private int _quantity;
	private IntInterval _quantityInterval;
	/// <summary>
	/// Protobuf tags here run 1, 3, 4, 2 in source order. The tag numbers, not the order of
	/// declaration, identify each field on the wire, so changing one breaks reading of data already
	/// serialized.
	/// </summary>
	[ProtoMember(1)]
	public int quantity
	{
		get 
		{
            return _quantity;
		}
		set 
		{
			_quantity = value;
		}
	}

	private string _quantityScript;
	[ProtoMember(3)]
	public IntInterval quantityInterval
	{
		get 
		{
			return this._quantityInterval;
		}
		set 
		{
			this._quantityInterval = value;
		}
	}

	[ProtoMember(4)]
	public string quantityScript
	{
		get 
		{
			return this._quantityScript;
		}
		set 
		{
			this._quantityScript = value;
		}
	}

	private GameDataReference<PrizePoolData> _lootPool;
	[ProtoMember(2)]
	public GameDataReference<PrizePoolData> lootPool
	{
		get 
		{
			return _lootPool;
		}
		set 
		{
			_lootPool = value;
		}
	}
}

namespace Sup.Data
{

	[ProtoContract]
	public class ChestData : GameData
	{
		private string _name;
		[ProtoMember(1)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}

		private CostData _cost;
		[ProtoMember(2)]
		public CostData cost
		{
			get { return _cost; }
			set { _cost = value; }
		}

		/// <summary>
		/// Null until assigned or deserialized; each entry describes one draw from a pool.
		/// </summary>
		private List<DrawFromPoolData> _draws;
		[ProtoMember(3)]
		public List<DrawFromPoolData> draws
		{
			get { return _draws; }
			set { _draws = value; }
		}


		private string _prefabPath;
		[ProtoMember(4)]
		public string prefabPath
		{
			get { return this._prefabPath; }
			set { this._prefabPath = value; }
		}

		private TimeLength _duration;
		[ProtoMember(5)]
		public TimeLength duration
		{
			get { return _duration; }
			set { _duration = value; }
		}

		private  string _uiReference;
		[ProtoMember(6)]
		public string UIReference
		{
			get { return this._uiReference; }
			set { this._uiReference = value; }
		}
	}
}
