/*
 * Wraps an EventHandler so it can be used wherever an IActionHandler or IActionHandlerEx is
 * expected.
 */
namespace LorriLio.Common.Controls
{
    using System;

    public class HandlerWrapper : IActionHandler, IActionHandlerEx
    {
        #region Fields

        private readonly object sender;

        private readonly EventHandler handler;

        #endregion

        #region Constructors

        public HandlerWrapper(object sender, EventHandler handler)
        {
            this.sender = sender;
            this.handler = handler;
        }

        #endregion

        #region Public Properties

        public string Expression
        {
            get
            {
                // Always the empty string; no expression backs this handler.
                return "";
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Calls the stored handler with the stored sender and a new EventArgs, then returns null.
        /// A null handler throws NullReferenceException here.
        /// </summary>
        public object Execute()
        {
            this.handler(this.sender, new EventArgs());
            return null;
        }

        #endregion
    }
}
