/*
 * Declares a binder-exposed object that answers one string message with another string.
 */
using Android.OS;
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Lanvarel.Drivers.Fiscalcore
{
    public interface IAuth : IInterface, IJavaObject, IDisposable
    {

        string Exchange(string message);
    }
}
