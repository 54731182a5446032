using ProtoBuf;

namespace Sup.Data
{
    /// <summary>
    /// Points at another stored GameData by its id, so one item can be shared by several others.
    /// </summary>
    [ProtoContract]
    public class GameDataReference<T> where T : GameData
    {
        [ProtoMember(1)]
        public string id { get; set; }
    }
}
