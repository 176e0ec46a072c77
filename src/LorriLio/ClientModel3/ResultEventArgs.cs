/*
 * Event data carrying one typed result, plus a matching handler delegate. Result has a public
 * setter, so a handler can read or replace the value given to the constructor.
 */
namespace LorriLio.ClientModel3
{
    using System;

    public delegate void ResultEventHandler<T>(object sender, ResultEventArgs<T> e);

    public class ResultEventArgs<TResult> : EventArgs
    {
        #region Constructors

        public ResultEventArgs(TResult value)
        {
            this.Result = value;
        }

        #endregion

        #region Public Properties

        public TResult Result { get; set; }

        #endregion
    }
}
