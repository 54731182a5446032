/*
 * Describes a player objective as a protobuf GameData contract with display text, several script
 * strings, a reward, a list of target values and button settings. The class only stores these
 * values: every property passes its field through, and none of the script strings is evaluated
 * here.
 */
using System.Collections.Generic;
using Framework.Data;
using SolvaRexData;
using ProtoBuf;
using UnityEngine;

namespace Sup.Data
{
    [ProtoContract]
    public class ObjectiveData : GameData
    {
        private string _objectiveString;

        private string _GetPercentageScript;

        private string _GetProgressStringScript;

        private string _GetInitValueScript;

        private RewardData _rewardData;

        /// <summary>
        /// Integer targets are held as IntData objects. With no initializer the list is null on a
        /// new instance, and an empty list also reads back null after deserialization.
        /// </summary>
        private List<IntData> _targetValues;

        private string _GetNextTargetValueScript;

        private string _clickOnButtonScript;
        private string _buttonText;

        [ProtoMember(1)]
        public string objectiveString
        {
            get { return _objectiveString; }
            set { _objectiveString = value; }
        }

        [ProtoMember(2)]
        public string GetPercentageScript
        {
            get { return _GetPercentageScript; }
            set { _GetPercentageScript = value; }
        }

        [ProtoMember(3)]
        public string GetProgressStringScript
        {
            get { return _GetProgressStringScript; }
            set { _GetProgressStringScript = value; }
        }

        /// <summary>
        /// The tags go 1, 2, 3, 11, 5, 7, 13, 14, 15 in source order. protobuf-net matches members
        /// by tag, so each number must stay fixed once data is saved.
        /// </summary>
        [ProtoMember(11)]
        public string GetInitValueScript
        {
            get { return _GetInitValueScript; }
            set { _GetInitValueScript = value; }
        }

        [ProtoMember(5)]
        public RewardData rewardData
        {
            get { return _rewardData; }
            set { _rewardData = value; }
        }

        [ProtoMember(7)]
        public List<IntData> targetValues
        {
            get { return _targetValues; }
            set { _targetValues = value; }
        }

        [ProtoMember(13)]
        public string GetNextTargetValueScript
        {
            get { return _GetNextTargetValueScript; }
            set { _GetNextTargetValueScript = value; }
        }

        [ProtoMember(14)]
        public string clickOnButtonScript
        {
            get { return _clickOnButtonScript; }
            set { _clickOnButtonScript = value; }
        }

        [ProtoMember(15)]
        public string buttonText
        {
            get { return _buttonText; }
            set { _buttonText = value; }
        }
    }
}
