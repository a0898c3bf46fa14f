/*
 * A serializable MonoBehaviour with no members, so it adds no state or behaviour to its object.
 */
using System;
using UnityEngine;

[Serializable]
public class _HOW_TO_DO_NEW_LEVELS : MonoBehaviour
{
}
