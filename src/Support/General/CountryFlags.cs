/*
 * Inspector settings for flag materials: a material array, a next index, texture name prefix and
 * suffix, and a fallback.
 */
using System;
using UnityEngine;

[Serializable]
public class CountryFlags : MonoBehaviour
{
	public Material[] materials;

	public int nextMaterialIndex;

	public string materialTexturePrefix;

	public string materialTextureSuffix;

	public Material notFoundMaterial;

	public void startNewFlagSet()
	{
	}
}
