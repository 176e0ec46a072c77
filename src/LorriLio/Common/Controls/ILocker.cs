/*
 * Lock contract with Acquire and Release calls and a read-only Locked flag.
 */
namespace LorriLio.Common.Controls
{
    public interface ILocker
    {
        bool Locked { get; }

        void Acquire();
        void Release();
    }
}
