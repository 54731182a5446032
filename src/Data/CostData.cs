/*
 * A price to pay: which currency, and how many units of it.
 */
using ProtoBuf;

namespace Sup.Data
{
    [ProtoContract]
    public class CostData
    {
        [ProtoMember(1)]
        public CurrencyType Type { get; set; }

        [ProtoMember(2)]
        public int Quantity { get; set; }
    }
}
