using ProtoBuf;

namespace Sup.Data
{
    /// <summary>
    /// A car. This part of the program only references one, so it carries no members here.
    /// </summary>
    [ProtoContract]
    public class CarData : GameData
    {
    }
}
