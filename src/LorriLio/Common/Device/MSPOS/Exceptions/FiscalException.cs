/*
 * Exception for MSPOS fiscal device errors. Besides the message, it carries an ErrCode, an extra
 * int code, an extra message and a fiscal stack string.
 */
namespace LorriLio.Common.Device.MSPOS.Exceptions
{
    using System;
    using System.Runtime.Serialization;
    using System.Security;
    using LorriLio.Common.Device.MSPOS.Enums;

    public class FiscalException : Exception
    {
        #region Constructors

        /// <summary>
        /// The two public constructors set the same four values; the second also keeps an inner
        /// exception.
        /// </summary>
        public FiscalException(string message, ErrCode errCode, string extMessage, int extErrCode, string fiscalStack)
            : base(message)
        {
            this.ErrCode = errCode;
            this.ExtErrCode = extErrCode;
            this.ExtMessage = extMessage;
            this.FiscalStack = fiscalStack;
        }

        public FiscalException(string message, ErrCode errCode, string extMessage, int extErrCode, string fiscalStack, Exception innerException)
            : base(message, innerException)
        {
            this.ErrCode = errCode;
            this.ExtErrCode = extErrCode;
            this.ExtMessage = extMessage;
            this.FiscalStack = fiscalStack;
        }

        /// <summary>
        /// Rebuilds only the base Exception state from the serialization info.
        /// </summary>
        [SecuritySafeCritical]
        protected FiscalException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// These properties have getters only and are assigned only in the public constructors.
        /// </summary>
        public ErrCode ErrCode { get; }

        public int ExtErrCode { get; }

        public string ExtMessage { get; }

        public string FiscalStack { get; }

        #endregion
    }
}
