// A namespace that the fiscal provider imports and uses nothing from.
namespace LorriLio.Common.Settings
{
}
