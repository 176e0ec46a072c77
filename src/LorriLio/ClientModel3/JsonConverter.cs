/*
 * Fills the fields of interpreter class objects from JSON text. Parse turns the text into
 * JsonValue or JsonArray wrappers, and Deserialize then walks the target object's field names. For
 * each key present in the JSON, GetValue converts the node to the field's declared type, and the
 * value is set on the object. Nested objects and arrays of objects are created by name through the
 * object's package and filled by the same recursion, so ObjectFillFields and GetValue call each
 * other at every level of nesting.
 */
using System;
using System.Collections.Generic;
using LorriLio.Common.Device.Providers;
using LorriLio.Application;
using LorriLio.Common.Application;

namespace LorriLio.ClientModel3
{
    public static class JsonConverter
    {
        /// <summary>
        /// The context's parser yields a raw node, which CreateObject wraps as a JsonArray or, for
        /// anything else, a JsonValue.
        /// </summary>
        public static JsonObject Parse(String json)
        {
            return JsonObject.CreateObject(((IApplicationContext3) ApplicationContext.Current).JsonConverter.Parse(json));
        }

        public static void Deserialize<T>(String json, T result)
        {
            // Only interpreter class objects are accepted; the object is filled in place rather
            // than a new one being returned.
            ILInterpreter.ClassObject classObject = result as ILInterpreter.ClassObject;
            if (classObject == null)
            {
                throw new ArgumentException("Not support type", "result");
            }
            // Parse gives a JsonArray for a top-level JSON array, which ObjectFillFields then
            // rejects.
            ObjectFillFields(classObject, Parse(json));
        }

        private static void ObjectFillFields(ILInterpreter.ClassObject classObject, JsonObject json)
        {
            // The node must be a JsonValue; a JsonArray is refused here before any field is set.
            if (!(json is JsonValue))
            {
                throw new Exception("Error parse json");
            }
            // realFields is cast to a dictionary keyed by field name, and the cast throws if it
            // holds another type.
            var fields = (Dictionary<string, object>)classObject.realFields;
            // Field names are copied into an array first, so the loop below does not enumerate the
            // field dictionary while SetPropertyValue changes values.
            string[] keys = new string[fields.Count];
            var keyIndex = 0;
            foreach (var pair in fields)
            {
                keys[keyIndex++] = pair.Key;
            }
            // Fields missing from the JSON keep their current values, and JSON keys with no
            // matching field are ignored.
            foreach (var field in keys)
            {
                var json1 = (JsonValue)json;
                if (json1.ContainsKey(field))
                {
                    // GetValue may throw for an unsupported field type after earlier fields have
                    // already been set.
                    object value = GetValue(classObject, field, json1[field]);
                    // SetPropertyValue receives the converted value under the same name that was
                    // used to look up its type.
                    classObject.SetPropertyValue(field, value);
                }
            }
        }

        /// <summary>
        /// Converts one JSON node to the declared type of the named field. Types are compared for
        /// exact equality, so for a field of type int? no branch matches and the method throws.
        /// </summary>
        private static object GetValue(ILInterpreter.ClassObject classObject, string field, JsonObject jsonObject)
        {
            // The declared type comes from realTypes of the object being filled, keyed by the same
            // field name.
            Type type = classObject.realTypes[field];
            if (jsonObject is JsonValue)
            {
                var obj = (JsonValue)jsonObject;

                if (type == typeof(bool))
                {
                    // Each scalar cast uses an implicit conversion of JsonValue, so the reading
                    // and its failures come from the matching getter of the wrapped IJsonValue.
                    return (bool)obj;
                }
                if (type == typeof(SByte))
                {
                    return (sbyte)obj;
                }
                if (type == typeof(byte))
                {
                    return (byte)obj;
                }
                if (type == typeof(short))
                {
                    return (short)obj;
                }
                if (type == typeof(ushort))
                {
                    return (ushort)obj;
                }
                if (type == typeof(int))
                {
                    return (int)obj;
                }
                if (type == typeof(uint))
                {
                    return (uint)obj;
                }
                if (type == typeof(long))
                {
                    return (long)obj;
                }
                if (type == typeof(ulong))
                {
                    return (ulong)obj;
                }
                if (type == typeof(float))
                {
                    // The inner cast selects JsonValue's float conversion; the outer cast has no
                    // effect.
                    return (float)(float)obj;
                }
                if (type == typeof(double))
                {
                    return (double)(double)obj;
                }
                if (type == typeof(decimal))
                {
                    return (decimal)obj;
                }
                if (type == typeof(char))
                {
                    return (char)obj;
                }
                if (type == typeof(string))
                {
                    return (string)obj;
                }
                if (type == typeof(DateTime))
                {
                    return (DateTime)obj;
                }
                if (type == typeof(DateTimeOffset))
                {
                    return (DateTimeOffset)obj;
                }
                if (type == typeof(TimeSpan))
                {
                    return (TimeSpan)obj;
                }
                if (type == typeof(Guid))
                {
                    return (Guid)obj;
                }
                if (type == typeof(Uri))
                {
                    return (Uri)obj;
                }
                // A nested object field is created from the package as "Test." followed by the
                // field name, so a field named Address becomes an instance of Test.Address, which
                // is then filled from this node.
                if (type == typeof(ILInterpreter.ClassObject))
                {
                    var instance = classObject.Package.CreateInstance($"Test.{field}");
                    ObjectFillFields(instance, jsonObject);
                    return instance;
                }
            }
            else if (jsonObject is JsonArray)
            {
                // The array branches require every element to be a JsonValue, and an element that
                // is itself an array fails the cast. An empty JSON array gives an empty array.
                var jsonArray = (JsonArray)jsonObject;
                if (type == typeof(bool[]))
                {
                    bool[] values = new bool[jsonArray.Count];
                    for (var index = 0; index < jsonArray.Count; index++)
                    {
                        // Elements are converted one by one in order, and a failing element aborts
                        // the whole field.
                        values[index] = (bool)((JsonValue)jsonArray[index]);
                    }
                    return values;
                }
                if (type == typeof(SByte[]))
                {
                    SByte[] values = new SByte[jsonArray.Count];
                    for (var index = 0; index < jsonArray.Count; index++)
                    {
                        values[index] = (sbyte)((JsonValue)jsonArray[index]);
                    }
                    return values;
                }
                if (type == typeof(byte[]))
                {
                    byte[] values = new byte[jsonArray.Count];
                    for (var index = 0; index < jsonArray.Count; index++)
                    {
                        values[index] = (byte)((JsonValue)jsonArray[index]);
                    }
                    return values;
                }
                if (type == typeof(short[]))
                {
                    short[] values = new short[jsonArray.Count];
                    for (var index = 0; index < jsonArray.Count; index++)
                    {
                        values[index] = (short)((JsonValue)jsonArray[index]);
                    }
                    return values;
                }
                if (type == typeof(ushort[]))
                {
                    ushort[] values = new ushort[jsonArray.Count];
                    for (var index = 0; index < jsonArray.Count; index++)
                    {
                        values[index] = (ushort)((JsonValue)jsonArray[index]);
                    }
                    return values;
                }
                if (type == typeof(int[]))
                {
                    int[] values = new int[jsonArray.Count];
                    for (var index = 0; index < jsonArray.Count; index++)
                    {
                        values[index] = (int)((JsonValue)jsonArray[index]);
                    }
                    return values;
                }
                if (type == typeof(uint[]))
                {
                    uint[] values = new uint[jsonArray.Count];
                    for (var index = 0; index < jsonArray.Count; index++)
                    {
                        values[index] = (uint)((JsonValue)jsonArray[index]);
                    }
                    return values;
                }
                if (type == typeof(long[]))
                {
                    long[] values = new long[jsonArray.Count];
                    for (var index = 0; index < jsonArray.Count; index++)
                    {
                        values[index] = (long)((JsonValue)jsonArray[index]);
                    }
                    return values;
                }
                if (type == typeof(ulong[]))
                {
                    ulong[] values = new ulong[jsonArray.Count];
                    for (var index = 0; index < jsonArray.Count; index++)
                    {
                        values[index] = (ulong)((JsonValue)jsonArray[index]);
                    }
                    return values;
                }
                if (type == typeof(float[]))
                {
                    float[] values = new float[jsonArray.Count];
                    for (var index = 0; index < jsonArray.Count; index++)
                    {
                        // As with the single float, the double cast here selects JsonValue's float
                        // conversion.
                        values[index] = (float)(float)((JsonValue)jsonArray[index]);
                    }
                    return values;
                }
                if (type == typeof(double[]))
                {
                    double[] values = new double[jsonArray.Count];
                    for (var index = 0; index < jsonArray.Count; index++)
                    {
                        values[index] = (double)(double)((JsonValue)jsonArray[index]);
                    }
                    return values;
                }
                if (type == typeof(decimal[]))
                {
                    decimal[] values = new decimal[jsonArray.Count];
                    for (var index = 0; index < jsonArray.Count; index++)
                    {
                        values[index] = (decimal)((JsonValue)jsonArray[index]);
                    }
                    return values;
                }
                if (type == typeof(char[]))
                {
                    char[] values = new char[jsonArray.Count];
                    for (var index = 0; index < jsonArray.Count; index++)
                    {
                        values[index] = (char)((JsonValue)jsonArray[index]);
                    }
                    return values;
                }
                if (type == typeof(string[]))
                {
                    String[] values = new String[jsonArray.Count];
                    for (var index = 0; index < jsonArray.Count; index++)
                    {
                        // String elements go through the same GetString conversion as a single
                        // string field.
                        values[index] = (string)((JsonValue)jsonArray[index]);
                    }
                    return values;
                }
                if (type == typeof(DateTime[]))
                {
                    DateTime[] values = new DateTime[jsonArray.Count];
                    for (var index = 0; index < jsonArray.Count; index++)
                    {
                        values[index] = (DateTime)((JsonValue)jsonArray[index]);
                    }
                    return values;
                }
                if (type == typeof(DateTimeOffset[]))
                {
                    DateTimeOffset[] values = new DateTimeOffset[jsonArray.Count];
                    for (var index = 0; index < jsonArray.Count; index++)
                    {
                        values[index] = (DateTimeOffset)((JsonValue)jsonArray[index]);
                    }
                    return values;
                }
                if (type == typeof(TimeSpan[]))
                {
                    TimeSpan[] values = new TimeSpan[jsonArray.Count];
                    for (var index = 0; index < jsonArray.Count; index++)
                    {
                        values[index] = (TimeSpan)((JsonValue)jsonArray[index]);
                    }
                    return values;
                }
                if (type == typeof(Guid[]))
                {
                    Guid[] values = new Guid[jsonArray.Count];
                    for (var index = 0; index < jsonArray.Count; index++)
                    {
                        values[index] = (Guid)((JsonValue)jsonArray[index]);
                    }
                    return values;
                }
                if (type == typeof(Uri[]))
                {
                    Uri[] values = new Uri[jsonArray.Count];
                    for (var index = 0; index < jsonArray.Count; index++)
                    {
                        values[index] = (Uri)((JsonValue)jsonArray[index]);
                    }
                    return values;
                }
                // A JSON array is also accepted for a field declared as a single ClassObject; in
                // both cases a ClassObject array is returned.
                if (type == typeof(ILInterpreter.ClassObject[]) || type == typeof(ILInterpreter.ClassObject))
                {
                    var array = new ILInterpreter.ClassObject[jsonArray.Count];
                    for (var i = 0; i < array.Length; i++)
                    {
                        // Every element is a new instance of the type named after the field, as in
                        // the single-object case, filled by recursing into ObjectFillFields.
                        array[i] = classObject.Package.CreateInstance($"Test.{field}");
                        // An element that is a JsonArray makes the recursive call throw.
                        ObjectFillFields(array[i], jsonArray[i]);
                    }
                    return array;
                }
            }
            // Reached for unsupported field types, and also when the JSON shape does not fit, such
            // as an array given for an int field.
            throw new Exception($"Not support type {type}");
        }
    }

}
