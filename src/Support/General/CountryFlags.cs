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
		nextMaterialIndex = 0;
	}

	public Material getFlag(string code)
	{
		Texture tex = (Texture)Resources.Load(materialTexturePrefix + code + materialTextureSuffix);
		if (tex == null)
		{
			return notFoundMaterial;
		}
		materials[nextMaterialIndex].mainTexture = tex;
		return materials[nextMaterialIndex++];
	}
}
