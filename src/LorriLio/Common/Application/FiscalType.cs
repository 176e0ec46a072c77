/*
 * Kinds of fiscal registrator, Atol = 0 and MSPOS = 1.
 */
namespace LorriLio.Common.Application
{
    public enum FiscalType
    {
        Atol,
        MSPOS
    }
}
