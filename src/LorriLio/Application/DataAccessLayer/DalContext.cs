using LorriLio.Common.DataAccessLayer;

namespace LorriLio.Application.DataAccessLayer
{
    public static class DalContext
    {
        public static IDalContext Current { get; set; }
    }
}
