/*
 * A point given by a text address instead of coordinates.
 */
namespace LorriLio.Common.Application.Navigator
{
    public sealed class Place : Point
    {
        #region Constructors

        /// <summary>
        /// Both constructors are internal, so code outside this assembly creates a Place through
        /// Point.Make(string).
        /// </summary>
        internal Place()
        {
            ;
        }

        internal Place(string address)
        {
            this.Address = address;
        }

        #endregion

        #region Public Properties

        public string Address { get; set; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Returns null when the instance was built with the parameterless constructor.
        /// </summary>
        public override string ToString()
        {
            return this.Address;
        }

        #endregion
    }
}
