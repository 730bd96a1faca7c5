/*
 * Checks GetCard's sprite choice and the static instance on hand-built GamePrefabs. Prefabs wakes
 * one through the stub AddComponent, which runs Awake, then fills the three lists with Ace entries
 * only.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class GamePrefabsTests
{
	static ValueColorPrefab Entry(ValueKind value, params string[] names)
	{
		return new ValueColorPrefab { value = value, prefabs = System.Array.ConvertAll(names, n => new Sprite { name = n }) };
	}

	static GamePrefabs Prefabs()
	{
		var prefabs = new GameObject().AddComponent<GamePrefabs>();
		// The empty Ace entry comes first, yet the tests expect the lookup to reach the
		// three-sprite one.
		prefabs.normal = new List<ValueColorPrefab> { Entry(ValueKind.Ace), Entry(ValueKind.Ace, "n0", "n1", "n2") };
		prefabs.gold = new List<ValueColorPrefab> { Entry(ValueKind.Ace, "g0") };
		prefabs.blue = new List<ValueColorPrefab> { Entry(ValueKind.Ace, "b0", "b1") };
		return prefabs;
	}

	[Fact]
	public void GetCardPicksTheSpriteForValueAndColour()
	{
		Assert.Equal("n1", Prefabs().GetCard(ValueKind.Ace, 1, false, false).name);
	}

	[Fact]
	public void GetCardPrefersGoldThenBlueAndWrapsColour()
	{
		var prefabs = Prefabs();
		// With both flags set, gold wins.
		Assert.Equal("g0", prefabs.GetCard(ValueKind.Ace, 1, true, true).name);
		// Colour wraps by list length: 3 with two blue sprites gives b1, and 4 with three normal
		// ones gives n1.
		Assert.Equal("b1", prefabs.GetCard(ValueKind.Ace, 3, false, true).name);
		Assert.Equal("n1", prefabs.GetCard(ValueKind.Ace, 4, false, false).name);
	}

	[Fact]
	public void GetCardGivesNullForAValueWithNoEntry()
	{
		Assert.Null(Prefabs().GetCard(ValueKind.King, 0, false, false));
	}

	[Fact]
	public void WakingSetsInstanceAndALaterOneReplacesIt()
	{
		// Each wake replaces the instance, so the last component awoken wins.
		var first = new GameObject().AddComponent<GamePrefabs>();
		Assert.Same(first, GamePrefabs.instance);
		var second = new GameObject().AddComponent<GamePrefabs>();
		Assert.Same(second, GamePrefabs.instance);
	}
}
