/*
 * Describes one tutorial step: its kind, the expected action, the booster involved and whether it
 * can be skipped. It converts the step to and from JSON with the same string and JsonObject pair
 * used by CardConfig.
 */
using UnityEngine;

using Boomlagoon.JSON;

[System.Serializable]
public class TutorialStep
{
	public TutorialKind tutorialKind;
	public TutorialActionKind action;
	public SpellKind booster;
	public bool canSkip;

	public static TutorialStep Deserialize(string s) { return DeserializeJson(JsonObject.Parse(s)); }
	public static TutorialStep DeserializeJson(JsonObject source)
	{
		// A null source gives null, not a default step.
		if (source == null)
			return null;
		var o = new TutorialStep();
		// Each enum is parsed on its own. An empty or unknown name leaves that field at None, and
		// an unknown name also logs an error, without affecting the other fields.
		o.tutorialKind = TutorialKind.None; try { var v = Utils.DecodeEncodedNonAsciiCharacters(source.GetString("tutorialKind")); if (v != string.Empty) { o.tutorialKind = (TutorialKind)System.Enum.Parse(typeof(TutorialKind), v); } } catch(System.Exception e) { Debug.LogError("Enum parse error " + e); }
		o.action = TutorialActionKind.None; try { var v = Utils.DecodeEncodedNonAsciiCharacters(source.GetString("action")); if (v != string.Empty) { o.action = (TutorialActionKind)System.Enum.Parse(typeof(TutorialActionKind), v); } } catch(System.Exception e) { Debug.LogError("Enum parse error " + e); }
		o.booster = SpellKind.None; try { var v = Utils.DecodeEncodedNonAsciiCharacters(source.GetString("booster")); if (v != string.Empty) { o.booster = (SpellKind)System.Enum.Parse(typeof(SpellKind), v); } } catch(System.Exception e) { Debug.LogError("Enum parse error " + e); }
		o.canSkip = source.GetBoolean("canSkip");
		return o;
	}
	public string Serialize() { return SerializeJson().ToString(); }
	public JsonObject SerializeJson()
	{
		var o = new JsonObject();
		// The three enums are always written by name, even when None. canSkip is written only when
		// true, so a step that cannot be skipped has no canSkip key.
		o.Add("tutorialKind", Utils.EncodeNonAsciiCharacters(tutorialKind.ToString()));
		o.Add("action", Utils.EncodeNonAsciiCharacters(action.ToString()));
		o.Add("booster", Utils.EncodeNonAsciiCharacters(booster.ToString()));
		if (canSkip) o.Add("canSkip", canSkip);
		return o;
	}
}
