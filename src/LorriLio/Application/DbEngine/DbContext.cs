using LorriLio.Common.DbEngine;

namespace LorriLio.Application.DbEngine
{
    /// <summary>
    /// Holds the local database of the running solution.
    /// </summary>
    public static class DbContext
    {
        public static IDbContext Current { get; private set; }

        public static void Init(IDbContext context)
        {
            Current = context;
        }
    }
}
