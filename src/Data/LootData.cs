using System.Collections.Generic;
using ProtoBuf;

namespace Sup.Data
{
    /// <summary>
    /// What one loot gives.
    /// </summary>
    [ProtoContract]
    public class LootData
    {
        [ProtoMember(1)]
        public List<RewardData> rewards { get; set; }
    }
}
