// A namespace that the fiscal provider imports (FiscalRegistratorProvider.14.cs) and uses nothing from.
namespace LorriLio.Common.Settings
{
}
