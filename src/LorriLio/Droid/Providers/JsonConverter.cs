/*
 * Parses JSON text with System.Json and exposes the result through the app's IJsonObject
 * interfaces. CreateObject wraps arrays in JsonArray and every other node, primitive or object, in
 * JsonValue. The indexers call CreateObject again, so a document is wrapped one level at a time as
 * it is walked. The local classes share names with System.Json types, which is why those types are
 * written fully qualified.
 */
using System.Json;
using LorriLio.Common.Device.Providers;

namespace LorriLio.Droid.Providers
{
	class JsonConverter : IJsonConverter
	{
		public IJsonObject Parse(string json)
		{
			// Parse errors from System.Json are not caught here and reach the caller.
			return JsonObject.CreateObject(System.Json.JsonValue.Parse(json));
		}
	}

	class JsonObject : IJsonObject
	{
		/// <summary>
		/// Holds the wrapped node. Inside these classes, the bare name JsonValue in member access
		/// means this field, not the sibling class.
		/// </summary>
		protected System.Json.JsonValue JsonValue;

		internal JsonObject(System.Json.JsonValue jsonValue)
		{
			JsonValue = jsonValue;
		}

		internal static JsonObject CreateObject(System.Json.JsonValue jsonValue)
		{
			// A null node matches neither test and is wrapped by the final branch, so CreateObject
			// never returns null.
			if (jsonValue is JsonPrimitive)
			{
				return new JsonValue(jsonValue);
			}
			else if (jsonValue is System.Json.JsonArray)
			{
				return new JsonArray(jsonValue);
			}
			else
			{
				// Objects share the JsonValue wrapper with primitives. Its indexer and ContainsKey
				// serve objects, and its typed getters serve primitives.
				return new JsonValue(jsonValue);
			}
		}

	}

	class JsonValue : JsonObject, IJsonValue
	{
		internal JsonValue(System.Json.JsonValue jsonValue) : base(jsonValue)
		{

		}

		public IJsonObject this[string key]
		{
			get
			{
				// Nothing is cached, so each lookup allocates a new wrapper around the child node.
				return JsonObject.CreateObject(JsonValue[key]);
			}
		}

		public bool ContainsKey(string key)
		{
			return JsonValue.ContainsKey(key);
		}

		public bool GetBool()
		{
			// Each getter is a System.Json explicit conversion. A conversion that System.Json
			// rejects throws from the cast, and the exception reaches the caller.
			return (bool)JsonValue;
		}

		public sbyte GetSByte()
		{
			return (sbyte)JsonValue;
		}

		public byte GetByte()
		{
			return (byte)JsonValue;
		}

		public short GetShort()
		{
			return (short)JsonValue;
		}

		public ushort GetUShort()
		{
			return (ushort)JsonValue;
		}

		public int GetInt()
		{
			return (int)JsonValue;
		}

		public uint GetUInt()
		{
			return (uint)JsonValue;
		}

		public long GetLong()
		{
			return (long)JsonValue;
		}

		public ulong GetULong()
		{
			return (ulong)JsonValue;
		}

		public float GetFloat()
		{
			return (float)JsonValue;
		}

		public double GetDouble()
		{
			return (double)JsonValue;
		}

		public decimal GetDecimal()
		{
			return (decimal)JsonValue;
		}

		public char GetChar()
		{
			return (char)JsonValue;
		}

		public string GetString()
		{
			return (string)JsonValue;
		}

		public System.DateTime GetDateTime()
		{
			return (System.DateTime)JsonValue;
		}

		public System.DateTimeOffset GetDateTimeOffset()
		{
			return (System.DateTimeOffset)JsonValue;
		}

		public System.TimeSpan GetTimeSpan()
		{
			return (System.TimeSpan)JsonValue;
		}

		public System.Guid GetGuid()
		{
			return (System.Guid)JsonValue;
		}

		public System.Uri GetUri()
		{
			return (System.Uri)JsonValue;
		}
	}

	class JsonArray : JsonObject, IJsonArray
	{
		internal JsonArray(System.Json.JsonValue jsonValue) : base(jsonValue)
		{

		}

		public IJsonObject this[int index]
		{
			get
			{
				// Array elements are wrapped on access in the same way, so a nested array or
				// object comes back as its matching wrapper.
				return CreateObject(JsonValue[index]);
			}
		}

		public int Count
		{
			get
			{
				return JsonValue.Count;
			}
		}
	}
}
