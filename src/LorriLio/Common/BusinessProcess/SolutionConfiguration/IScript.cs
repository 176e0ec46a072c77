/*
 * Declares an empty interface; implementing it only marks a type.
 */
namespace LorriLio.Common.BusinessProcess.SolutionConfiguration
{
    public interface IScript
    {
    }
}
