// Namespaces that the fiscal provider imports (FiscalRegistratorProvider.12.cs, .13.cs) and uses nothing from.
namespace LorriLio.Droid.DeviceProviders
{
}

namespace LorriLio.Droid.OfflineClient.Providers
{
}
