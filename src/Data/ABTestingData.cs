using ProtoBuf;

namespace Sup.Data
{
    /// <summary>
    /// A value kept as text, with the name of the AB-testing script that may pick another variant.
    /// </summary>
    [ProtoContract]
    public class ABTestingData
    {
        [ProtoMember(1)]
        public string defaultValue { get; set; }

        [ProtoMember(2)]
        public string script { get; set; }
    }
}
