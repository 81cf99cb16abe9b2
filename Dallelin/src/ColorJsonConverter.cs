/*
 * Reads JSON string tokens as hex colors through Xamarin.Forms Color.FromHex, and writes a value
 * by first turning it into a JSON token.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace Dallelin
{
	public class ColorJsonConverter : JsonConverter
	{
		public ColorJsonConverter () { }

		public override void WriteJson (JsonWriter writer, object value, JsonSerializer serializer)
		{
			JToken.FromObject (value).WriteTo (writer);
		}

		public override object ReadJson (JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			// Only string tokens are parsed as hex.
			if (reader.TokenType == JsonToken.String) {
				return Color.FromHex (Convert.ToString (reader.Value));
			} else {
				return false;
			}
		}

		public override bool CanRead {
			get { return true; }
		}

		public override bool CanConvert (Type objectType)
		{
			return true;
		}
	}
}
