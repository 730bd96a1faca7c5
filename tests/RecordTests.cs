/*
 * Checks JSON round trips of CardConfig and TutorialStep: fixed key order when written, defaults
 * for missing keys, unknown enum names and input that is no JSON object.
 */
using UnityEngine;
using Xunit;

public class RecordTests
{
	[Fact]
	public void CardRecordIsReadShownAndWrittenBack()
	{
		var card = CardConfig.Deserialize("{\"value\":\"Queen\",\"gold\":true,\"position\":[1,2.5,0]}");
		Assert.Equal("Queen", card.ToString());
		// False flags are left out, but locks and key are written even at None.
		Assert.Equal("{\"position\":[1,2.5,0],\"value\":\"Queen\",\"gold\":true,\"locks\":\"None\",\"key\":\"None\"}", card.Serialize());
	}

	[Fact]
	public void EveryCardFieldSurvivesTheRoundTrip()
	{
		var card = new CardConfig { position = new Vector3(1, -2, 3), value = ValueKind.King, visible = true, gold = true, blue = true, green = true, lians = true, liansColor = 2, mummy = true, locks = LockColor.Red, key = LockColor.Blue, leafs = 3, rotate = CardConfig.RotateRandom, coins = 5 };
		// Strict equivalence compares every public member, so any field the writer or reader drops
		// fails here.
		Assert.Equivalent(card, CardConfig.Deserialize(card.Serialize()), true);
	}

	[Fact]
	public void TutorialStepRecordIsReadAndWrittenBack()
	{
		var record = "{\"tutorialKind\":\"Lians\",\"action\":\"UseBooster\",\"booster\":\"Joker\",\"canSkip\":true}";
		Assert.Equal(record, TutorialStep.Deserialize(record).Serialize());
		// An empty object reads as all None, and canSkip stays out when false.
		Assert.Equal("{\"tutorialKind\":\"None\",\"action\":\"None\",\"booster\":\"None\"}", TutorialStep.Deserialize("{}").Serialize());
	}

	[Fact]
	public void UnknownEnumNameLeavesNoneAndNoJsonObjectGivesNull()
	{
		// Joker is no ValueKind member, so value stays None while locks still reads.
		var card = CardConfig.Deserialize("{\"value\":\"Joker\",\"locks\":\"Red\"}");
		Assert.Equal(ValueKind.None, card.value);
		Assert.Equal(LockColor.Red, card.locks);
		Assert.Equal(SpellKind.None, TutorialStep.Deserialize("{\"booster\":\"Queen\"}").booster);
		Assert.Null(CardConfig.Deserialize("[1,2]"));
		Assert.Null(TutorialStep.Deserialize("not json"));
	}

	[Fact]
	public void EscapedNameIsReadAsItsMember()
	{
		Assert.Equal(ValueKind.Queen, CardConfig.Deserialize("{\"value\":\"\\\\u0051ueen\"}").value);
	}
}
