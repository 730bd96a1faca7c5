/*
 * Holds scene references to card sprites, feature overlays and editor icons, and exposes them
 * through a static instance set in Awake. GetCard picks a card sprite from one of three value
 * lists.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class ValueColorPrefab
{
    public ValueKind value;
    public Sprite[] prefabs;
}


public class GamePrefabs : GamePrefabsAbstract 
{
	/// <summary>
	/// Assigned in Awake after base.Awake, so a later Awake on another component replaces it.
	/// </summary>
	public static GamePrefabs instance;

	public GameObject scoreText;
	public GameObject card;
	public List<ValueColorPrefab> normal;
	public List<ValueColorPrefab> gold;
	public List<ValueColorPrefab> blue;

	public GameObject outside;
	public GameObject[] green;
	public GameObject[] lians;
	public GameObject mummy;
	public GameObject[] locks;
	public GameObject[] keys;
	public GameObject leafs;
	public GameObject rotatePlus1;
	public GameObject rotateMinus1;
	public GameObject rotateRandom;
	public GameObject cardDropEffect;

	public Sprite[] leafsEditor;
	public Sprite deleteEditor;
	public Sprite moveEditor;
	public Sprite upEditor;
	public Sprite downEditor;
	public GameObject blueEditor;
	public GameObject goldEditor;
	public Sprite[] liansEditor;
	public Sprite rotatePlus1Editor;
	public Sprite rotateMinus1Editor;
	public Sprite rotateRandomEditor;

	public Sprite GetCard(ValueKind value, int color, bool isGold, bool isBlue)
	{
		// Gold wins over blue, so a card with both flags uses the gold list.
		var list = isGold ? gold : isBlue ? blue : normal;
		foreach (var item in list)
		{
			if (item.value == value)
			{
				// An empty entry is logged and the search continues, so a later entry with the
				// same value can still supply a sprite.
				if (item.prefabs.Length == 0)
				{
					Debug.LogError("Empty card prefabs " + value);
				}
				else
				{
					// Color wraps around the sprite count: color 5 with three sprites picks index
					// 2.
					return item.prefabs[color % item.prefabs.Length];
				}
			}
		}

		// Reached when no entry matched or every match was empty. The message says "normal"
		// whichever list was searched.
		Debug.LogError("No normal card " + value);
		return null;
	}

	protected override void Awake()
	{
		base.Awake();
		instance = this;
	}
}
