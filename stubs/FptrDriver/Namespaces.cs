// Stand-in for the namespace of the fiscal printer's automation library, which the fiscal provider
// imports and uses nothing from. A namespace reaches another assembly only through a type in it,
// hence the empty internal one.
namespace Automations.Atol.FiscalPrinter
{
	internal static class Namespace
	{
	}
}
