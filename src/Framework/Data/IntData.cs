using ProtoBuf;

namespace Framework.Data
{
    /// <summary>
    /// One int, so that ints can sit in stored lists such as ObjectiveData.targetValues.
    /// </summary>
    [ProtoContract]
    public class IntData
    {
        [ProtoMember(1)]
        public int value { get; set; }
    }
}
