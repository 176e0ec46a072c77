/*
 * Map providers a place can be opened in; Google = 0, Yandex = 1, Apple = 2.
 */
namespace LorriLio.Common.Application.Navigator
{
    public enum Navigator
    {
        Google,

        Yandex,

        Apple
    }
}
