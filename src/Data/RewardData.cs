/*
 * Declares protobuf contracts for reward payloads. RewardData pairs a CurrencyType with a fixed
 * quantity and can also carry an interval, scripts, A/B test settings, a modificator reference and
 * a card type. RangedRewardData holds a min–max quantity of a Currency and formats it as text.
 * Neither class runs its scripts or reads its interval here; they only carry these values through
 * serialization.
 */
using System;
using GameScripts;
using SolvaRexData;
using ProtoBuf;

namespace Sup.Data
{
    /// <summary>
    /// Each field is identified on the wire by its ProtoMember number, not by its name or where it
    /// is declared. Existing numbers must stay as they are for stored data to keep decoding, and a
    /// new field needs a number not already used below.
    /// </summary>
    [ProtoContract]
    public class RewardData
    {
        public RewardData() { }
        
        public RewardData(CurrencyType type, int quantity)
        {
            Type = type;
            Quantity = quantity;
        }
        

        /// <summary>
        /// The two-argument constructor leaves RefID null. This one sets RefID as well and does not
        /// check that it is non-null.
        /// </summary>
        public RewardData(CurrencyType type, int quantity, string refID)
        {
            Type = type;
            Quantity = quantity;
            RefID = refID;
        }

        [ProtoMember(1)]
        public CurrencyType Type { get; set; }

        [ProtoMember(2)]
        public int Quantity { get; set; }

        [ProtoMember(4)] 
        // Computes a random Value on a given bound
        public IntInterval QuantityInterval { get; set; }
        
        
                
        /// <summary>
        /// Quantity Script as a Cloud Script name. Supports up to 2 Values returned in a Map accessible
        /// With keys "QuantityValue" and "SecondQuantityValue"
        /// </summary>
        [ProtoMember(10)] 
        public string QuantityScript { get; set; }
        
        /// <summary>
        /// AB Testing script setup for quantity
        /// </summary>
        [ProtoMember(6)] 
        public ABTestingData ABTestingQuantity { get; set; }
        [ProtoMember(3)]
        public string RefID { get; set; }

        [ProtoMember(5)]
        public string actionScript { get; set; }
        
        [ProtoMember(12)]
        public string initScript { get; set; }

        [ProtoMember(9)]
        public GameDataReference<GameModificatorData> modificator { get; set; }
        
        [ProtoMember(7)]
        public bool isPaid { get; set; }
        
        [ProtoMember(13)]
        public CardType cardType { get; set; }

        /// <summary>
        /// Tracking event id, only used for CurrencyType.TRACK_EVENT
        /// </summary>
        [ProtoMember(8)]
        public string trackingEventID { get; set; }
    }

    [ProtoContract]
    public class RangedRewardData
    {
        [ProtoMember(1)]
        public Currency Type { get; set; }

        [ProtoMember(2)]
        public int QuantityMin { get; set; }
        
        [ProtoMember(3)]
        public int QuantityMax { get; set; }
        
        [ProtoMember(4)]
        public string RefID { get; set; }
        
        
        /// <summary>
        /// Builds "[min, max] x name", so QuantityMin 5, QuantityMax 10 and Currency.Gems give "[5,
        /// 10] x Gems". DataReference uses RefID as the name, so a null RefID yields "[5, 10] x ".
        /// Any other Currency returns the fixed fallback text without the range.
        /// </summary>
        public override string ToString()
        {
            string displayName;
            switch (Type)
            {
                case Currency.Coins:
                    displayName = "Coins";
                    break;
                case Currency.Gems:
                    displayName = "Gems";
                    break;
                case Currency.Energy:
                    displayName = "Energy";
                    break;
                case Currency.FakeDollar:
                    displayName = "Dollar";
                    break;
                case Currency.DataReference:
                    displayName = RefID;
                    break;
                default:
                    return "Unhandled type display";
            }
            return $"[{QuantityMin}, {QuantityMax}] x {displayName}";
        }
    }
}
