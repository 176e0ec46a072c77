/*
 * Normalizes raw database values: strings in reference form become DbRef objects, DBNull becomes
 * null, and other values pass through.
 */
namespace LorriLio.DbEngine
{
    public static class DbHelper
    {
		public static object DbValue(this object v)
		{
            if (v != null)
            {
                var obj = v as string;
			    if (obj != null && DbRef.CheckIsRef(obj))
				    return DbRef.FromString(obj);

			    if (v == System.DBNull.Value)
				    return null;
            }

			return v;
		}
	}
}
