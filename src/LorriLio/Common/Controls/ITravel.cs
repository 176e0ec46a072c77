/*
 * Supplies a travel options string for a directions request.
 */
namespace LorriLio.Common.Controls
{
    public interface ITravel
    {
        string OptionsTravelForDirectionsRequest { get; }
    }
}
