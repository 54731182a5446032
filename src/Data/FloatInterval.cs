/*
 * A float range stored as min (tag 1) and max (tag 2).
 */
using ProtoBuf;

namespace Sup.Data
{
    [ProtoContract]
    public class FloatInterval
    {
        [ProtoMember(1)]
        public float min { get; set; }

        [ProtoMember(2)]
        public float max { get; set; }
    }
}
