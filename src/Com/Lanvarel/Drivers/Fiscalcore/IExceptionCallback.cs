/*
 * Declares a binder-exposed callback that receives an error as a code, a message, an extended code
 * and stack text.
 */
using Android.OS;
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Lanvarel.Drivers.Fiscalcore
{
    public interface IExceptionCallback : IInterface, IJavaObject, IDisposable
    {
        void HandleException(int errCode, string message, int extErrCode, string stack);
    }
}
