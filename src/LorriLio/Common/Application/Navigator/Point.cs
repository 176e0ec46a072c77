/*
 * Abstract base for map locations, with factory methods that choose the concrete subtype.
 */
namespace LorriLio.Common.Application.Navigator
{
    public abstract class Point
    {
        #region Constructors

        /// <summary>
        /// An internal constructor means only types in this assembly can derive from Point.
        /// </summary>
        internal Point()
        {
            ;
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Coordinates give a LatLng; the string overload gives a Place.
        /// </summary>
        public static Point Make(double latitude, double longitude)
        {
            return new LatLng(latitude, longitude);
        }

        public static Point Make(string address)
        {
            return new Place(address);
        }

        #endregion
    }
}
