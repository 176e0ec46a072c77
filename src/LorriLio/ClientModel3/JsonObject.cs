/*
 * Wrappers that expose the platform's parsed JSON nodes to scripts. CreateObject picks JsonArray
 * for an IJsonArray node and JsonValue for every other node. JsonValue offers key lookup and
 * implicit conversions to scalar types, and JsonArray offers an index and a count. Each access
 * returns a fresh wrapper around the child node.
 */
using System;
using LorriLio.Common.Device.Providers;
using LorriLio.Application;
using LorriLio.Common.Application;

namespace LorriLio.ClientModel3 {

    public class JsonObject
    {
        /// <summary>
        /// The wrapped node; the subclasses cast it back to the interface they were built with.
        /// </summary>
        protected IJsonObject Object { get;}

        internal JsonObject(IJsonObject jsonObject)
        {
            this.Object = jsonObject;
        }

        /// <summary>
        /// Anything that is not an IJsonArray is cast to IJsonValue; a null node yields a JsonValue
        /// around null, since the type test fails and casting null succeeds.
        /// </summary>
        internal static JsonObject CreateObject(IJsonObject jsonObject)
        {
            if (jsonObject is IJsonArray)
            {
                return new JsonArray((IJsonArray) jsonObject);
            }
            else
            {
                return new JsonValue((IJsonValue) jsonObject);
            }
        }
    }

    public sealed class JsonValue : JsonObject {

        IJsonValue Value => (IJsonValue)Object;

        internal JsonValue(IJsonValue jsonValue) : base(jsonValue) {
        }

        public JsonObject this[string key]
        {
            // Every lookup builds a new wrapper around the child node.
            get { return CreateObject(Value[key]); }
        }

        public bool ContainsKey(string key)
        {
            return Value.ContainsKey(key);
        }

        /// <summary>
        /// These conversions are what the casts in JsonConverter.GetValue invoke; each one calls
        /// the matching getter of the wrapped node.
        /// </summary>
        public static implicit operator bool(JsonValue value)
        {
            return value.Value.GetBool();
        }

        public static implicit operator sbyte(JsonValue value)
        {
            return value.Value.GetSByte();
        }

        public static implicit operator byte(JsonValue value)
        {
            return value.Value.GetByte();
        }

        public static implicit operator short(JsonValue value)
        {
            return value.Value.GetShort();
        }

        public static implicit operator ushort(JsonValue value)
        {
            return value.Value.GetUShort();
        }

        public static implicit operator int(JsonValue value)
        {
            return value.Value.GetInt();
        }

        public static implicit operator uint(JsonValue value)
        {
            return value.Value.GetUInt();
        }

        public static implicit operator long(JsonValue value)
        {
            return value.Value.GetLong();
        }

        public static implicit operator ulong(JsonValue value)
        {
            return value.Value.GetULong();
        }

        public static implicit operator float(JsonValue value)
        {
            return value.Value.GetFloat();
        }

        public static implicit operator double(JsonValue value)
        {
            return value.Value.GetDouble();
        }

        public static implicit operator decimal(JsonValue value)
        {
            return value.Value.GetDecimal();
        }

        public static implicit operator char(JsonValue value)
        {
            return value.Value.GetChar();
        }

        public static implicit operator string(JsonValue value)
        {
            return value.Value.GetString();
        }

        public static implicit operator DateTime(JsonValue value)
        {
            return value.Value.GetDateTime();
        }

        public static implicit operator DateTimeOffset(JsonValue value)
        {
            return value.Value.GetDateTimeOffset();
        }

        public static implicit operator TimeSpan(JsonValue value)
        {
            return value.Value.GetTimeSpan();
        }

        public static implicit operator Guid(JsonValue value)
        {
            return value.Value.GetGuid();
        }

        public static implicit operator Uri(JsonValue value)
        {
            return value.Value.GetUri();
        }

    }

	public sealed class JsonArray : JsonObject {

        IJsonArray Array => (IJsonArray) Object;

        internal JsonArray(IJsonArray jsonArray) : base(jsonArray) {
        }

        public JsonObject this[int index]
        {
            // The index range is checked by the wrapped array, not here.
            get { return CreateObject(Array[index]); }
        }

        /// <summary>
        /// Count is read from the wrapped array on every access, and JsonConverter uses it to size
        /// its result arrays.
        /// </summary>
        public int Count => Array.Count;
    }

}
