using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

// The start: plays the engine's part. `card COLOUR` wakes the prefabs with placeholder sprites and
// prints each card record read from standard input; `tutorial` does the same for tutorial steps.
public static class Program
{
	public static void Main(string[] args)
	{
		if (args[0] == "card")
		{
			var prefabs = new GameObject().AddComponent<GamePrefabs>();
			prefabs.normal = Entries("normal", 4);
			prefabs.gold = Entries("gold", 1);
			prefabs.blue = Entries("blue", 2);
		}
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			if (args[0] == "tutorial")
			{
				var step = TutorialStep.Deserialize(line);
				Console.WriteLine(step == null ? "not a JSON object" : step.Serialize());
				continue;
			}
			var card = CardConfig.Deserialize(line);
			if (card == null)
			{
				Console.WriteLine("not a JSON object");
				continue;
			}
			var sprite = GamePrefabs.instance.GetCard(card.value, int.Parse(args[1]), card.gold, card.blue);
			Console.WriteLine(card + " " + card.Serialize() + " " + (sprite == null ? "no sprite found" : sprite.name));
		}
	}

	// One entry a card value, as the inspector fills the lists.
	static List<ValueColorPrefab> Entries(string list, int count)
	{
		return Enum.GetValues<ValueKind>().Skip(1).Select(v => new ValueColorPrefab { value = v, prefabs = Enumerable.Range(0, count).Select(i => new Sprite { name = list + " " + v + " " + i }).ToArray() }).ToList();
	}
}
