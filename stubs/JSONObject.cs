// Stand-in for the JSONObject library: parsing and member reads handed on to System.Text.Json.
using System.Text.Json;

public class JSONObject
{
    private readonly JsonElement root;

    private JSONObject(JsonElement root)
    {
        this.root = root;
    }

    public static JSONObject Parse(string json)
    {
        using (JsonDocument doc = JsonDocument.Parse(json))
            return new JSONObject(doc.RootElement.Clone());
    }

    public bool ContainKey(string key)
    {
        JsonElement value;
        return root.ValueKind == JsonValueKind.Object && root.TryGetProperty(key, out value);
    }

    public T Get<T>(string key)
    {
        return root.GetProperty(key).Deserialize<T>();
    }
}
