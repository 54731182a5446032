/*
 * Enums for how a tutorial opens and on which side it displays.
 */
using UnityEngine;

namespace Sup
{
	public enum TutorialOpeningBehavior
	{
		SWITCH,
		OPEN,
		OPENSUB
	}

	public enum TutorialDisplaySide
	{
		LEFT,
		RIGHT
	}
}
