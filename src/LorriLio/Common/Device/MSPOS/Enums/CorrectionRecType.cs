/*
 * Correction kind enum with two values; Description attributes give display text for the
 * Independent and ByOrder values.
 */
using System.ComponentModel;

namespace LorriLio.Common.Device.MSPOS.Enums
{
    public enum CorrectionRecType
    {
        /// <summary>
        ///  ( 0 – Самостоятельная) 
        /// </summary>
        [Description("Самостоятельная")]
        Independent = 0,

        /// <summary>
        ///  По предписанию
        /// </summary>
        [Description("По предписанию")]
        ByOrder = 1,
    }
}
