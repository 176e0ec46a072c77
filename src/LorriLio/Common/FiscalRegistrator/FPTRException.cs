/*
 * Exception carrying an int Result code, with or without a message and inner exception.
 */
namespace LorriLio.Common.FiscalRegistrator
{
    using System;

    public class FPTRException : Exception
    {
        #region Constructors

        /// <summary>
        /// No message is passed, so the base Exception message is used.
        /// </summary>
        public FPTRException(int result)
        {
            this.Result = result;
        }

        public FPTRException(int result, string message)
            : base(message)
        {
            this.Result = result;
        }

        public FPTRException(int result, string message, Exception innerException)
            : base(message, innerException)
        {
            this.Result = result;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Virtual and get-only, so a subclass may override the code it reports.
        /// </summary>
        public virtual int Result { get; }

        #endregion
    }
}
