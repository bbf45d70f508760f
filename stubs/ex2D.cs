// ex2D スプライトプラグインの簡易スタンドイン: スクリプトと example が呼ぶものだけ。
using System;
using UnityEngine;

public class exAtlas
{
	public string[] elementNames;

	public int GetIndexByName(string name) { return Array.IndexOf(elementNames, name); }
}

public class exSprite : MonoBehaviour
{
	public exAtlas atlas;
	public int index;

	/// <summary>
	/// useTextureOffset is ignored in this stub, unlike ex2D, which uses it for the sprite's
	/// offset.
	/// </summary>
	public void SetSprite(exAtlas atlas, int index, bool useTextureOffset)
	{
		this.atlas = atlas;
		this.index = index;
	}
}
