/*
 * Enumerations for currencies, boosts, mods, cards, AI kinds, race objectives, track chunks, club
 * challenges and value interpolation; ModActivationType and ModRarity are field types in ModData.
 */
using UnityEngine;

namespace Sup.Data
{
    /// <summary>
    /// Members take implicit values from 0 in declaration order, so Coins is 0 and DataReference is
    /// 4. Inserting a member mid-list shifts every later value and changes the meaning of any
    /// number stored for them.
    /// </summary>
    public enum Currency
    {
        Coins,
        Gems,
        Energy,
        FakeDollar,
        DataReference,
    }

    public enum BoostType
    {
        RAM,
        GHOST,
        JUMP_OVER,
        UNDERTAKE,
        SONIC_BOOM,
        PORTAL,
        MACHINEGUN,
        MORTAR,
        RICOCHET,
    }

    /// <summary>
    /// NONE is the first member and therefore the default value 0 of any field of this type.
    /// </summary>
    public enum CurrencyType
	{
		NONE,
		COINS,
		DIAMOND,
		ENERGY,
		REAL_MONEY,
		XP,
		SKIN_PART,
		TRY_OUT,
		STARS,
		FREE_ENERGY,
		UNLOCK_CAR,
		CHEST,
		CUSTOM_CURRENCY,
		EVENT_CUSTOM_VALUE,
        MOD,
        INCREASE_STAGE_KIT,
        UNLOCK_SKIN
	}

    public enum ModActivationType
    {
        PASSIVE,
        BUTTON
    }

    public enum ModRarity
    {
        COMMON,
        RARE,
        SUPER_RARE
    }

    public enum CardType
    {
        COMMON,
        GREEN
    }

    public enum AI_TYPE
	{
		NONE,
		BOOST,
        RANDOM,
        PAD,
        SWITCH,
        TUTORIAL,
        EASY_TAKEDOWN,
        DEFAULT,
        SMART
    }

    public enum RaceObjective
    {
        NORMAL,
        TRICKS_360,
        TRICKS_DRIFT,
        TRICKS_TAKEDOWN,
        TRICKS_REVERSE,
        TRICKS_ASPIRATION,
        DISTANCE,
        COLLECT,
        TWO_VERSUS_TWO
    }

    public enum EventObjectiveType
	{
		SOLO,
		RANKED
    }

	public enum ChunkType
	{
		FLAT,
		BOOST,
		JUMP,
		BUMP,
		OBSTACLE,
		SPECIAL,
		TUNNEL,
		MEDIAN,
		SLOPE,
		UPDOWN,
		NONE
	}

    public enum ClubChallengeType
    {
        TROPHY_RUSH,
        RECRUITMENT
    }
}

namespace Sup
{
    public enum ValueInterpolation{
        EARLY,
        LINEAR,
        LATE
    }
}
