/*
 * Describes chest cycles for protobuf serialization: a cycle is an ordered list of steps, and each
 * step pairs a reference to a chest definition with a repeat count.
 */
using OhBiData;
using ProtoBuf;
using Sup.Data;
using System.Collections.Generic;
using UnityEngine;

namespace Sup
{
    [ProtoContract]
    public class ChestCycleData : GameData
    {
        /// <summary>
        /// No initializer sets this list, so it stays null until it is assigned or filled from
        /// serialized data.
        /// </summary>
        private List<ChestCycleStepData> _allSteps;

        [ProtoMember(1)]
        public List<ChestCycleStepData> allSteps
        {
            get { return _allSteps; }
            set { _allSteps = value; }
        }
    }
}

[ProtoContract]
public class ChestCycleStepData
{
    private GameDataReference<ChestData> _chestRef;
    [ProtoMember(1)]
    public GameDataReference<ChestData> chestRef
    {
        get { return _chestRef; }
        set { _chestRef = value; }
    }

    private int _repeat;
    [ProtoMember(2)]
    public int repeat
    {
        get { return _repeat; }
        set { _repeat = value; }
    }
}
