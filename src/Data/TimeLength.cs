/*
 * A length of time as separate day, hour, minute and second counts, each under its own tag.
 */
using ProtoBuf;

namespace Sup.Data
{
    [ProtoContract]
    public class TimeLength
    {
        [ProtoMember(1)]
        public int Day { get; set; }

        [ProtoMember(2)]
        public int Hour { get; set; }

        [ProtoMember(3)]
        public int Minute { get; set; }

        [ProtoMember(4)]
        public int Second { get; set; }
    }
}
