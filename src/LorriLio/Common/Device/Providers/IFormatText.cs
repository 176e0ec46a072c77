/*
 * Declares one mapping from an input phone string to a formatted string.
 */
namespace LorriLio.Common.Device.Providers
{
    public interface IFormatText
    {
        string FormatPhone(string phone);
    }
}
