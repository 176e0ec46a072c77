using System;

namespace LorriLio.Common.Device.Providers
{
    /// <summary>
    /// A JSON node with typed accessors.
    /// </summary>
    public interface IJsonValue : IJsonObject
    {
        /// <summary>
        /// Gets a element byt it's key.
        /// </summary>
        /// <param name="key">An key</param>
        IJsonObject this[string key] { get; }

        /// <summary>
        /// Gets a value indicating whether the object contains the key.
        /// </summary>
        /// <param name="key">An key.</param>
        /// <returns>true if the JSON object is object type and contains the key, false otherwise.</returns>
        bool ContainsKey(string key);

        /// <summary>
        /// Gets an instance of <see cref="T:System.Boolean">System.Boolean</see> constructed from the given JSON value.
        /// </summary>
        /// <returns>An instance of <see cref="T:System.Boolean">System.Boolean</see>.</returns>
        bool GetBool();

        /// <summary>
        /// Gets an instance of <see cref="T:System.SByte">System.SByte</see> constructed from the given JSON value.
        /// </summary>
        /// <returns>An instance of <see cref="T:System.SByte">System.SByte</see>.</returns>
        sbyte GetSByte();

        /// <summary>
        /// Gets an instance of <see cref="T:System.Byte">System.Byte</see> constructed from the given JSON value.
        /// </summary>
        /// <returns>An instance of <see cref="T:System.Byte">System.Byte</see>.</returns>
        byte GetByte();

        /// <summary>
        /// Gets an instance of <see cref="T:System.Int16">System.Int16</see> constructed from the given JSON value.
        /// </summary>
        /// <returns>An instance of <see cref="T:System.Int16">System.Int16</see>.</returns>
        short GetShort();

        /// <summary>
        /// Gets an instance of <see cref="T:System.UInt16">System.UInt16</see> constructed from the given JSON value.
        /// </summary>
        /// <returns>An instance of <see cref="T:System.UInt16">System.UInt16</see>.</returns>
        ushort GetUShort();

        /// <summary>
        /// Gets an instance of <see cref="T:System.Int32">System.Int32</see> constructed from the given JSON value.
        /// </summary>
        /// <returns>An instance of <see cref="T:System.Int32">System.Int32</see>.</returns>
        int GetInt();

        /// <summary>
        /// Gets an instance of <see cref="T:System.UInt32">System.UInt32</see> constructed from the given JSON value.
        /// </summary>
        /// <returns>An instance of <see cref="T:System.UInt32">System.UInt32</see>.</returns>
        uint GetUInt();

        /// <summary>
        /// Gets an instance of <see cref="T:System.Int64">System.Int64</see> constructed from the given JSON value.
        /// </summary>
        /// <returns>An instance of <see cref="T:System.Int64">System.Int64</see>.</returns>
        long GetLong();

        /// <summary>
        /// Gets an instance of <see cref="T:System.UInt64">System.UInt64</see> constructed from the given JSON value.
        /// </summary>
        /// <returns>An instance of <see cref="T:System.UInt64">System.UInt64</see>.</returns>
        ulong GetULong();

        /// <summary>
        /// Gets an instance of <see cref="T:System.Single">System.Single</see> constructed from the given JSON value.
        /// </summary>
        /// <returns>An instance of <see cref="T:System.Single">System.Single</see>.</returns>
        float GetFloat();

        /// <summary>
        /// Gets an instance of <see cref="T:System.Double">System.Double</see> constructed from the given JSON value.
        /// </summary>
        /// <returns>An instance of <see cref="T:System.Double">System.Double</see>.</returns>
        double GetDouble();

        /// <summary>
        /// Gets an instance of <see cref="T:System.Decimal">System.Decimal</see> constructed from the given JSON value.
        /// </summary>
        /// <returns>An instance of <see cref="T:System.Decimal">System.Decimal</see>.</returns>
        decimal GetDecimal();

        /// <summary>
        /// Gets an instance of <see cref="T:System.Char">System.Char</see> constructed from the given JSON value.
        /// </summary>
        /// <returns>An instance of <see cref="T:System.Char">System.Char</see>.</returns>
        char GetChar();

        /// <summary>
        /// Gets an instance of <see cref="T:System.String">System.String</see> constructed from the given JSON value.
        /// </summary>
        /// <returns>An instance of <see cref="T:System.String">System.String</see>.</returns>
        string GetString();

        /// <summary>
        /// Gets an instance of <see cref="T:System.DateTime">System.DateTime</see> constructed from the given JSON value.
        /// </summary>
        /// <returns>An instance of <see cref="T:System.DateTime">System.DateTime</see>.</returns>
        DateTime GetDateTime();

        /// <summary>
        /// Gets an instance of <see cref="T:System.DateTimeOffset">System.DateTimeOffset</see> constructed from the given JSON value.
        /// </summary>
        /// <returns>An instance of <see cref="T:System.DateTimeOffset">System.DateTimeOffset</see>.</returns>
        DateTimeOffset GetDateTimeOffset();

        /// <summary>
        /// Gets an instance of <see cref="T:System.TimeSpan">System.TimeSpan</see> constructed from the given JSON value.
        /// </summary>
        /// <returns>An instance of <see cref="T:System.TimeSpan">System.TimeSpan</see>.</returns>
        TimeSpan GetTimeSpan();

        /// <summary>
        /// Gets an instance of <see cref="T:System.Guid">System.Guid</see> constructed from the given JSON value.
        /// </summary>
        /// <returns>An instance of <see cref="T:System.Guid">System.Guid</see>.</returns>
        Guid GetGuid();

        /// <summary>
        /// Gets an instance of <see cref="T:System.Uri">System.Uri</see> constructed from the given JSON value.
        /// </summary>
        /// <returns>An instance of <see cref="T:System.Uri">System.Uri</see>.</returns>
        Uri GetUri();
    }
}
