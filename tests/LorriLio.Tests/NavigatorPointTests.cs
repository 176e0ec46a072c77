/*
 * Checks that Point.Make picks the point type from its argument: two numbers give a LatLng whose
 * text keeps a dot as the decimal separator, and a string gives a Place that prints the string
 * unchanged.
 */
using LorriLio.Common.Application.Navigator;
using Xunit;

namespace LorriLio.Tests
{
    public class NavigatorPointTests
    {
        [Fact]
        public void MakeFromCoordinatesGivesInvariantLatLng()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // ru-RU writes decimals with a comma, so this checks that the formatting ignores the
            // thread culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ru-RU");
            try
            {
                var p = Assert.IsType<LatLng>(Point.Make(55.75, 37.5));
                Assert.Equal("55.75,37.5", p.ToString());
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void MakeFromAddressGivesPlace()
        {
            var p = Assert.IsType<Place>(Point.Make("Moscow, Tverskaya 1"));
            Assert.Equal("Moscow, Tverskaya 1", p.ToString());
        }
    }
}
