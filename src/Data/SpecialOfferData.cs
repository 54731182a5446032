/*
 * Serializable special offer definition: window and button references, offer type, priority,
 * duration, allowed purchase count, and script strings for eligibility, start date, pack choice,
 * data assignment and expiry.
 */
using ProtoBuf;
using Sup.Data;
using OhBiData;
using UnityEngine;

namespace Sup.Data
{
[ProtoContract]
public class SpecialOfferData : GameData
{
    [ProtoMember(1)]
    public string windowReference { get; set;}

    [ProtoMember(2)]
    public string smallButtonReference {get ; set;}

    [ProtoMember(11)]
    public SpecialOfferType type { get; set; }

    [ProtoMember(3)]
    public string isDataForPlayerScript {get;set;}

    [ProtoMember(5)]
    public string assignStartDateScript { get; set; }

    [ProtoMember(6)]
    public TimeLength duration { get; set; }

    [ProtoMember(4)]
    public int prio{ get; set; }

    [ProtoMember(7)]
    public int numberOfAuthorizedPurchase { get; set; }

    [ProtoMember(8)]
    public string getPackToUseScript { get; set; }

    [ProtoMember(9)]
    public string autoAssignDataScript { get; set; }

    [ProtoMember(10)]
    public string onExpirationScript { get; set; }

    /// <summary>
    /// Public parameterless constructor, the form protobuf-net uses by default to create instances
    /// while deserializing.
    /// </summary>
    public SpecialOfferData()
    {
    }
    
}
}
