// Stand-in for the YiJie SDK's JSON object (SFJSONObject): a JSON object of what was put, written by
// System.Text.Json.
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace Game_Platform
{
	public class SFJSONObject
	{
		static readonly JsonSerializerOptions options = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public void put (string key, object value)
		{
			values [key] = value;
		}

		public override string ToString ()
		{
			return JsonSerializer.Serialize (values, options);
		}
	}
}
