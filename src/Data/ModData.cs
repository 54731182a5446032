/*
 * Serializable definition of a mod: name, availability, prefab, a script string for assigning its
 * current value, UI image, activation type, descriptions, usage cost, rarity and minimum league.
 */
using OhBiData;
using ProtoBuf;
using UnityEngine;

namespace Sup.Data
{
    [ProtoContract]
    public class ModData : GameData
    {
        private string _name;
        [ProtoMember(1)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private bool _available;
        /// <summary>
        /// Tags are declared out of order (1, 7, 2, 3, 4, 11, 9, 10, 5, 6, 8). Each property keeps
        /// its number wherever it sits, so moving a property is harmless but renumbering it is not.
        /// </summary>
        [ProtoMember(7)]
        public bool Available
        {
            get { return _available; }
            set { _available = value; }
        }

        private string _prefab;
        [ProtoMember(2)]
        public string prefab
        {
            get { return _prefab; }
            set { _prefab = value; }
        }

        private string _assignCurrentValueScript;
        [ProtoMember(3)]
        public string assignCurrentValueScript
        {
            get { return _assignCurrentValueScript; }
            set { _assignCurrentValueScript = value; }
        }

        private string _uiReferenceImage;
        [ProtoMember(4)]
        public string uiReferenceImage
        {
            get { return _uiReferenceImage; }
            set { _uiReferenceImage = value; }
        }

        private ModActivationType _activationType;
        /// <summary>
        /// Stored as the enum's integer, PASSIVE 0 and BUTTON 1, so reordering ModActivationType
        /// changes what saved data means.
        /// </summary>
        [ProtoMember(11)]
        public ModActivationType activationType
        {
            get { return _activationType; }
            set { _activationType = value; }
        }

        private string _description;
        [ProtoMember(9)]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }

        private string _effectDescription;
        [ProtoMember(10)]
        public string effectDescription
        {
            get { return _effectDescription; }
            set { _effectDescription = value; }
        }

        private int _usageCost;
        [ProtoMember(5)]
        public int usageCost
        {
            get { return _usageCost; }
            set { _usageCost = value; }
        }

        private ModRarity _rarity;
        /// <summary>
        /// The same rule as for activation type applies: COMMON 0, RARE 1, SUPER_RARE 2. A default
        /// instance has COMMON.
        /// </summary>
        [ProtoMember(6)]
        public ModRarity rarity
        {
            get { return _rarity; }
            set { _rarity = value; }
        }

        /// <summary>
        /// A plain int with default 0; no check here limits its range.
        /// </summary>
        private int _minLeague;
        [ProtoMember(8)]
        public int minLeague
        {
            get { return _minLeague; }
            set { _minLeague = value; }
        }
    }
}
