/*
 * Solution variants and target platforms. Values follow declaration order from 0; for example,
 * Android is 2.
 */
namespace LorriLio.Common.Application
{
    public enum SolutionType
    {
        LorriLio,

        SuperAgent,

        SuperService,

        LandSuperService
    }

    public enum TargetPlatform
    {
        Other,
        iOS,
        Android,
        Undefined
    }
}
