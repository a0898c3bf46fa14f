/*
 * Defines a serializable enum with three members: ORDER_NONE, ORDER_ASC and ORDER_DESC.
 */
using System;
using UnityEngine;

[Serializable]
public enum HiscoreListSortOrder
{
	ORDER_NONE,
	ORDER_ASC,
	ORDER_DESC
}
