/*
 * Describes one computer-controlled opponent car as a protobuf contract with a car model
 * reference, two integer intervals, an AI type, a name and a country code. Each property only
 * reads or writes its backing field, so null passes through unchanged.
 */
using SolvaRexData;
using ProtoBuf;

namespace Sup.Data
{
    [ProtoContract]
    public class AICarData
    {
        private GameDataReference<CarData> _carModel;
        private IntInterval _stageKit;
        private IntInterval _skinIndex;

        private AI_TYPE _aiType;
        private string _name;
        private string _countryCode;

        [ProtoMember(1)]
        public GameDataReference<CarData> carModel
        {
            get { return _carModel; }
            set { _carModel = value; }
        }

        [ProtoMember(2)]
        public IntInterval stageKit
        {
            get { return _stageKit; }
            set { _stageKit = value; }
        }

        /// <summary>
        /// Tag 4 comes before tag 3 in the source, which is harmless because protobuf matches
        /// members by tag number rather than by declaration order. Each number must stay fixed for
        /// data that was already written to stay readable.
        /// </summary>
        [ProtoMember(4)]
        public IntInterval skinIndex
        {
            get { return _skinIndex; }
            set { _skinIndex = value; }
        }

        [ProtoMember(3)]
        public AI_TYPE aiType
        {
            get { return _aiType; }
            set { _aiType = value; }
        }

        [ProtoMember(5)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [ProtoMember(6)]
        public string countryCode
        {
            get { return _countryCode; }
            set { _countryCode = value; }
        }
    }
}
