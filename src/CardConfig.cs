/*
 * Describes one card's setup (position, value, colour and feature flags, lock, key, leaf, rotation
 * and coin counts) and converts it to and from JSON with Boomlagoon. Deserialize parses text and
 * passes it to DeserializeJson. Serialize builds the object with SerializeJson and turns it into a
 * string, so both directions use the same keys.
 */
using UnityEngine;

using Boomlagoon.JSON;

[System.Serializable]
public class CardConfig
{
	public const int RotateRandom = 999;

	public Vector3 position;
	public ValueKind value;
	public bool visible;
	public bool gold;
	public bool blue;
	public bool green;
	public bool lians;
	public int liansColor;
	public bool mummy;
	public LockColor locks;
	public LockColor key;
	public int leafs;
	public int rotate;
	public int coins;

	public static CardConfig Deserialize(string s) { return DeserializeJson(JsonObject.Parse(s)); }
	public static CardConfig DeserializeJson(JsonObject source)
	{
		// A null source gives a null config rather than an empty one, so callers must check the
		// result.
		if (source == null)
			return null;
		var o = new CardConfig();
		o.position = source.GetVector3("position");
		// An empty string keeps None. A name that is not a ValueKind member makes Enum.Parse
		// throw, which is logged and also leaves None, so one bad entry does not stop the rest of
		// the card from loading.
		o.value = ValueKind.None; try { var v = Utils.DecodeEncodedNonAsciiCharacters(source.GetString("value")); if (v != string.Empty) { o.value = (ValueKind)System.Enum.Parse(typeof(ValueKind), v); } } catch(System.Exception e) { Debug.LogError("Enum parse error " + e); }
		o.visible = source.GetBoolean("visible");
		o.gold = source.GetBoolean("gold");
		o.blue = source.GetBoolean("blue");
		o.green = source.GetBoolean("green");
		o.lians = source.GetBoolean("lians");
		o.liansColor = (int) source.GetLong("liansColor");
		o.mummy = source.GetBoolean("mummy");
		// locks and key follow the same rule as value, and each falls back to LockColor.None on
		// its own.
		o.locks = LockColor.None; try { var v = Utils.DecodeEncodedNonAsciiCharacters(source.GetString("locks")); if (v != string.Empty) { o.locks = (LockColor)System.Enum.Parse(typeof(LockColor), v); } } catch(System.Exception e) { Debug.LogError("Enum parse error " + e); }
		o.key = LockColor.None; try { var v = Utils.DecodeEncodedNonAsciiCharacters(source.GetString("key")); if (v != string.Empty) { o.key = (LockColor)System.Enum.Parse(typeof(LockColor), v); } } catch(System.Exception e) { Debug.LogError("Enum parse error " + e); }
		o.leafs = (int) source.GetLong("leafs");
		o.rotate = (int) source.GetLong("rotate");
		o.coins = (int) source.GetLong("coins");
		return o;
	}
	public string Serialize() { return SerializeJson().ToString(); }
	public JsonObject SerializeJson()
	{
		var o = new JsonObject();
		// Zero, false and origin values are left out. Unity's Vector3 equality is approximate, so
		// a position very close to the origin is dropped too.
		if (position != new Vector3()) o.Add("position", new JSONArray { position.x, position.y, position.z });
		// Enum fields are always written by name, even None, and are escaped the way
		// DeserializeJson decodes them.
		o.Add("value", Utils.EncodeNonAsciiCharacters(value.ToString()));
		if (visible) o.Add("visible", visible);
		if (gold) o.Add("gold", gold);
		if (blue) o.Add("blue", blue);
		if (green) o.Add("green", green);
		if (lians) o.Add("lians", lians);
		if (liansColor != 0) o.Add("liansColor", liansColor);
		if (mummy) o.Add("mummy", mummy);
		o.Add("locks", Utils.EncodeNonAsciiCharacters(locks.ToString()));
		o.Add("key", Utils.EncodeNonAsciiCharacters(key.ToString()));
		if (leafs != 0) o.Add("leafs", leafs);
		if (rotate != 0) o.Add("rotate", rotate);
		if (coins != 0) o.Add("coins", coins);
		return o;
	}

	public override string ToString()
	{
		// Prints only the value name, for example "None".
		return string.Format("{0}", value);
	}
}
