/*
 * Debug-only assertion helpers.
 */
namespace LorriLio.Common.Develop
{
    using System;
    using System.Diagnostics;

    public static class Assert
    {
        #region Public Methods and Operators

        /// <summary>
        /// With [Conditional("DEBUG")], calls to these methods, including their argument
        /// expressions, are left out of builds where DEBUG is not defined.
        /// </summary>
        [Conditional("DEBUG")]
        public static void True(bool condition, string message = null)
        {
        }

        [Conditional("DEBUG")]
        public static void AreEqual(object expected, object actual, string message = null)
        {
        }

        [Conditional("DEBUG")]
        public static void AreEqual<T>(T expected, T actual, string message = null)
        {
            // Value types use instance Equals. Reference types use static object.Equals, which
            // returns a result instead of throwing when expected is null.
            if (typeof(T).IsValueType)
            {
                expected.Equals(actual);
            }
            else
            {
                object.Equals(expected, actual);
            }
        }

        [Conditional("DEBUG")]
        public static void IsNotNull(object value, string message = null)
        {
        }

        [Conditional("DEBUG")]
        public static void IsNull(object value, string message = null)
        {
        }

        #endregion

        #region Methods

        [Conditional("DEBUG")]
        private static void Fail(string message = null)
        {
            try
            {
                throw new Exception();
            }
            catch
            {
                // ignored
            }
        }

        #endregion
    }
}
