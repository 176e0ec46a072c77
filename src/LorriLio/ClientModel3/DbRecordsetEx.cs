using LorriLio.Application.DbEngine;
using LorriLio.Common.DbEngine;

namespace LorriLio.ClientModel3
{
    /// <summary>
    /// A recordset for scripts whose rows are read whole: it can be read again from the first row
    /// and counted.
    /// </summary>
    public class DbRecordsetEx : DbRecordset, IDbRecordsetEx
    {
        private readonly IDbRecordsetEx rs;

        public DbRecordsetEx(IDbRecordset rs)
            : this(DbContext.Current.CreateDbRecordset(rs).Unload())
        {
        }

        private DbRecordsetEx(IDbRecordsetEx rs)
            : base(rs)
        {
            this.rs = rs;
        }

        public void First()
        {
            this.rs.First();
        }

        public int Count()
        {
            return this.rs.Count();
        }
    }
}
