/*
 * Replacement for the JSON reader plug-in: a read-only view of parsed JSON, the parsing handed on
 * to System.Text.Json. A missing key gives an empty node, whose string is null.
 */
using System.Text.Json;

namespace SimpleJSON
{
	public class JSONNode
	{
		internal JsonElement? element;

		/// <summary>Null when the text is not JSON.</summary>
		public static JSONNode Parse(string text)
		{
			try
			{
				using (JsonDocument doc = JsonDocument.Parse(text))
				{
					return new JSONNode { element = doc.RootElement.Clone() };
				}
			}
			catch (JsonException)
			{
				return null;
			}
		}

		public JSONNode this[string key]
		{
			get
			{
				JsonElement value;
				if (element != null && element.Value.ValueKind == JsonValueKind.Object && element.Value.TryGetProperty(key, out value))
				{
					return new JSONNode { element = value };
				}
				return new JSONNode();
			}
		}

		public JSONArray AsArray
		{
			get { return element != null && element.Value.ValueKind == JsonValueKind.Array ? new JSONArray { element = element } : null; }
		}

		public static implicit operator string(JSONNode node)
		{
			if (ReferenceEquals(node, null) || node.element == null || node.element.Value.ValueKind == JsonValueKind.Null) return null;
			return node.element.Value.ValueKind == JsonValueKind.String ? node.element.Value.GetString() : node.element.Value.GetRawText();
		}

		public static bool operator ==(JSONNode a, object b)
		{
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(JSONNode a, object b)
		{
			return !ReferenceEquals(a, b);
		}

		public override bool Equals(object obj)
		{
			return ReferenceEquals(this, obj);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public string ToString(string indent)
		{
			if (element == null) return "";
			return JsonSerializer.Serialize(element.Value, new JsonSerializerOptions { WriteIndented = !string.IsNullOrEmpty(indent) });
		}
	}
}
