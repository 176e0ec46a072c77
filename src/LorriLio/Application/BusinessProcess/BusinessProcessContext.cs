using LorriLio.Common.BusinessProcess.Factory;

namespace LorriLio.Application.BusinessProcess
{
    /// <summary>
    /// Makes the factories that build screens from markup.
    /// </summary>
    public class BusinessProcessContext
    {
        public static BusinessProcessContext Current { get; set; }

        public IScreenFactory CreateScreenFactory()
        {
            return new ScreenFactory();
        }
    }
}
