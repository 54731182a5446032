/*
 * Holds per-room gameplay tuning for cars: respawn delays, aspiration distance, collision kill and
 * speed-loss thresholds, explosion force, ground boost, stat intervals and boost increments for
 * race situations. It is a plain data record derived from GameData and marked for protobuf and
 * .NET serialization. No logic runs here, so any effect of these values lies with the code that
 * reads them.
 */
using UnityEngine;
using System.Collections.Generic;
using SolvaRexData;
using System;
using ProtoBuf;

namespace Sup.Data
{
    [Serializable]
    [ProtoContract]
    public class RoomData : GameData
    {
        /// <summary>
        /// Members are grouped by topic rather than by tag number, so the numbers jump around. A
        /// new property needs a tag not yet taken here, and the highest used is 41. An existing tag
        /// must never be reused for a different meaning or type, or rooms that were already
        /// serialized will decode into the wrong field.
        /// </summary>
        [ProtoMember(1)]
        public float CarExplosionRespawnDelay { get; set; }

        [ProtoMember(3)]//Respawn
        public float CarWaterRespawnDelay { get; set; }

        [ProtoMember(36)]
        public float CarRespawnTeleportTime { get; set; }

        [ProtoMember(9)]
        public int CarRespawnDistanceIncrement { get; set; }

        [ProtoMember(2)]
        public float CarIdleKillDelay { get; set; }

        [ProtoMember(4)]
        public float CarRespawnSafeDistance { get; set; }

        [ProtoMember(6)]
        public float CarFloatingForce { get; set; }

        [ProtoMember(18)]
        public int CarAspirationMinDist { get; set; }

        /// <summary>
        /// Interval settings store a pair of bounds, and this record does not enforce any order
        /// between the lower and upper value.
        /// </summary>
        [ProtoMember(35)]
        public FloatInterval CarAspirationUpperLowerBound { get; set; }

        [ProtoMember(15)]//Collision
        public float CarToRoadCollisionKillAngle { get; set; }

        [ProtoMember(16)]//collision
        public float CarToRoadCollisionSpeedLossKill { get; set; }

        [ProtoMember(17)]//collision
        public float CarToCarCollisionKillSpeed { get; set; }

        [ProtoMember(12)]//collision
        public float CarToCarColSuperiorWeightRatio { get; set; }

        [ProtoMember(19)]//collision
        public float CarToCarColInferiorWeightRatio { get; set; }

        [ProtoMember(33)]//collision
        public float CarToCarColWhenBoostRatio { get; set; }

        [ProtoMember(34)]//collision
        public float CarToCarColHeadToTailSpeedLoss { get; set; }

        [ProtoMember(13)]
        public float CarExplosionForceRadius { get; set; }

        [ProtoMember(14)]
        public float CarExplosionForceIntensity { get; set; }

        [ProtoMember(10)]
        public int NitroTriggAdd { get; set; }

        [ProtoMember(7)]//Boost AddedSpeead
        public float GroundBoostAddSpeedValue { get; set; }
        [ProtoMember(40)]
        public float GroundBoostAddAccValue { get; set; }

        [ProtoMember(8)]
        public float GroundBoostDuration { get; set; }

        [ProtoMember(5)]//Collision
        public float CarToObstacleColSpeedLoss { get; set; }

        [ProtoMember(23)]//acceleration
        public FloatInterval ItrvlAcceleration { get; set; }

        [ProtoMember(20)]//weight
        public FloatInterval ItrvlWeight { get; set; }

        [ProtoMember(37)]
        public FloatInterval ItrvlRotationSpeed { get; set; }

        [ProtoMember(21)]//Max Speed
        public FloatInterval ItrvlMaxSpeed { get; set; }

        /// <summary>
        /// protobuf-net writes no entries for an empty list, so a room saved with no boosts can
        /// come back with this list left null. Readers should allow for both null and empty.
        /// </summary>
        [ProtoMember(38)]
        public List<ItrvlBoostData> ItrvlBoosts { get; set; }

        [ProtoMember(22)]//Drift Distance
        public FloatInterval ItrvlDriftDistance { get; set; }

        [ProtoMember(24)]//Drift Recovery Interval
        public FloatInterval ItrvlDriftRecovery { get; set; }

        [ProtoMember(25)]
        public FloatInterval IncrementBoostMinMax { get; set; }

        /// <summary>
        /// These two multiplicators and the IncrementBoostWhen values below are stored as
        /// independent floats. This record applies none of them to IncrementBoostMinMax, so how
        /// they combine is left to the code that reads them.
        /// </summary>
        [ProtoMember(26)]//Increment boost when behind pack
        public float IncrementBoostBehindPackMultiplicator { get; set; }

        [ProtoMember(27)]//Increment boost when front of pack
        public float IncrementBoostFrontOfPackMultiplicator { get; set; }

        [ProtoMember(28)]//Increment boost when idle
        public float IncrementBoostWhenIDLE { get; set; }

        [ProtoMember(29)]//Increment boost when Reverse
        public float IncrementBoostWhenREVERSE { get; set; }

        [ProtoMember(30)]//Increment boost when AIRTRICKS
        public float IncrementBoostWhenAIRTRICKS { get; set; }

        [ProtoMember(31)]//Increment boost when TAKEDOWN
        public float IncrementBoostWhenTAKEDOWN { get; set; }

        [ProtoMember(32)]//Increment boost when DRIFT
        public float IncrementBoostWhenDRIFT { get; set; }

        [ProtoMember(39)]
        public float CarSyncMaxSpeedRatio { get; set; }

        [ProtoMember(41)]//Collision Timeout
        public float CarCollisionTimer { get; set; }
    }
}
