// Namespaces that the fiscal provider imports and uses nothing from.
namespace LorriLio.Droid.DeviceProviders
{
}

namespace LorriLio.Droid.OfflineClient.Providers
{
}
