using ProtoBuf;

namespace Sup.Data
{
    /// <summary>
    /// The interval of one boost type, in RoomData.ItrvlBoosts.
    /// </summary>
    [ProtoContract]
    public class ItrvlBoostData
    {
        [ProtoMember(1)]
        public BoostType Type { get; set; }

        [ProtoMember(2)]
        public FloatInterval Interval { get; set; }
    }
}
