/*
 * Lists item kinds with Both as 0, which makes Both the enum's default value.
 */
namespace LorriLio.Common.IO
{
    public enum FileSystemItem
    {
        Both = 0,
        File = 1,
        Directory = 2
    }
}
