// Stand-in for the Boomlagoon JSON library (no registry serves it): only the members the game's
// records call, handed on to System.Text.Json.
using System.Text.Json;
using System.Text.Json.Nodes;
using UnityEngine;
using Node = System.Text.Json.Nodes.JsonObject;

namespace Boomlagoon.JSON
{
	public class JsonObject
	{
		readonly Node node;

		public JsonObject() : this(new Node()) { }
		JsonObject(Node node) { this.node = node; }

		/// <summary>
		/// Text that is no JSON object gives null.
		/// </summary>
		public static JsonObject Parse(string s)
		{
			try { return JsonNode.Parse(s) is Node o ? new JsonObject(o) : null; }
			catch (JsonException) { return null; }
		}

		// A missing key gives the default.
		public string GetString(string key) { return node[key]?.GetValue<string>() ?? string.Empty; }
		public bool GetBoolean(string key) { return node[key]?.GetValue<bool>() ?? false; }
		public long GetLong(string key) { return node[key]?.GetValue<long>() ?? 0; }
		public Vector3 GetVector3(string key)
		{
			return node[key] is JsonArray a ? new Vector3(a[0].GetValue<float>(), a[1].GetValue<float>(), a[2].GetValue<float>()) : new Vector3();
		}

		public void Add(string key, string value) { node.Add(key, value); }
		public void Add(string key, bool value) { node.Add(key, value); }
		public void Add(string key, int value) { node.Add(key, value); }
		public void Add(string key, JSONArray value) { node.Add(key, value.array); }

		public override string ToString() { return node.ToJsonString(); }
	}

	public class JSONArray : System.Collections.IEnumerable
	{
		internal readonly JsonArray array = new JsonArray();

		public void Add(float value) { array.Add(value); }
		public System.Collections.IEnumerator GetEnumerator() { return array.GetEnumerator(); }
	}
}
