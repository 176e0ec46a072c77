namespace LorriLio.DbEngine
{
    public partial class DbServerEntity
    {
        /// <summary>
        /// A server's row is always a change to write.
        /// </summary>
        public bool IsModified()
        {
            return true;
        }

        public void Save()
        {
            DbContext.Current.Database.Save(this, false);
        }

        public void Save(bool inTran)
        {
            DbContext.Current.Database.Save(this, inTran);
        }
    }
}
