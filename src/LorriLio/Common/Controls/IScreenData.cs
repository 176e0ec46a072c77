/*
 * Disposable descriptor pairing a screen with its name and controller name.
 */
using System;

namespace LorriLio.Common.Controls
{
    public interface IScreenData : IDisposable
    {
        string Name { get; }
        string ControllerName { get; }
        IScreen Screen { get; }
    }
}
