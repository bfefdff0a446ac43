using System.Collections.Generic;
using System.Text.Json;

public static class Util {

	/// <summary>
	/// Turns a Graph scores reply, {"data":[{"score":N,"user":{"name":"..."}}]}, into its entries,
	/// each a Dictionary of string to object. A reply without data, such as an error, gives none.
	/// </summary>
	public static List<object> DeserializeScores(string response)
	{
		var scores = new List<object>();
		using (JsonDocument document = JsonDocument.Parse(response))
		{
			if (document.RootElement.TryGetProperty("data", out JsonElement data))
			{
				foreach (JsonElement entry in data.EnumerateArray())
				{
					scores.Add(Value(entry));
				}
			}
		}
		return scores;
	}

	static object Value(JsonElement element)
	{
		switch (element.ValueKind)
		{
		case JsonValueKind.Object:
			var entries = new Dictionary<string, object>();
			foreach (JsonProperty property in element.EnumerateObject())
			{
				entries[property.Name] = Value(property.Value);
			}
			return entries;
		case JsonValueKind.Number:
			return element.GetInt64();
		case JsonValueKind.String:
			return element.GetString();
		default:
			return null;
		}
	}
}
