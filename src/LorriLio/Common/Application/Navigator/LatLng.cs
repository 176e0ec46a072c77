namespace LorriLio.Common.Application.Navigator
{
    using System.Globalization;

    /// <summary>
    /// A point given by coordinates; built through Point.Make.
    /// </summary>
    public sealed class LatLng : Point
    {
        #region Constructors

        internal LatLng(double latitude, double longitude)
        {
            this.Latitude = latitude;
            this.Longitude = longitude;
        }

        #endregion

        #region Public Properties

        public double Latitude { get; }

        public double Longitude { get; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// "lat,lon" in invariant culture, as navigation queries take it.
        /// </summary>
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0},{1}", this.Latitude, this.Longitude);
        }

        #endregion
    }
}
