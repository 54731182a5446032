/*
 * An int range stored as min (tag 1) and max (tag 2).
 */
using ProtoBuf;

namespace Sup.Data
{
    [ProtoContract]
    public class IntInterval
    {
        [ProtoMember(1)]
        public int min { get; set; }

        [ProtoMember(2)]
        public int max { get; set; }
    }
}
