/*
 * Transaction kinds numbered from 0 in declaration order, so members appended at the end keep
 * existing values.
 */
using UnityEngine;

public enum TypeTransaction
{
	FREE_HINT = 0,
	PURCHASE_5,
	PURCHASE_15,
	PURCHASE_50,
	PURCHASE_UNLIMITED,
	PURCHASE_UNLOCK_ALL,
	USE_HINT,
	UNLOCK_BY_HINTS,
	GAIN_HINTS_COMPLETE_PACKS,
	PROMOTION_50_HINTS,
	PROMOTION_UNLIMITED_HINTS,
	PROMOTION_UNLOCK_ALL_PACKS,
	PURCHASE_10,
	PURCHASE_200,
	LOCAL_NOTIFICATION_1,
	LOCAL_NOTIFICATION_2,
	LOCAL_NOTIFICATION_3
}
