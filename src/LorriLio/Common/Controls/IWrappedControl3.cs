/*
 * Wrapper that exposes the underlying platform control as an untyped object.
 */
namespace LorriLio.Common.Controls
{
    public interface IWrappedControl3
    {
        object GetNativeControl();
    }  
}
