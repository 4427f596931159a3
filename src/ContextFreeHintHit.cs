/*
 * Five values, numbered 0 to 4 in declaration order.
 */
using UnityEngine;

public enum ContextFreeHintHit
{
	MENU =0,
	BUTTON_GAMEPLAY,
	STORE_GAMEPLAY,
	CHOOSE_LEVEL,
	CHOOSE_LEVEL_DIRECT
}
