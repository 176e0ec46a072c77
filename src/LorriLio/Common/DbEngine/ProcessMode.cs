/*
 * Three modes numbered from 1, so the default value 0 matches no named member.
 */
namespace LorriLio.Common.DbEngine
{
    public enum ProcessMode
    {
        InitialLoad = 1,
        ServerChanges = 2,
        LocalChanges = 3,
    }
}
