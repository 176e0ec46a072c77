// Namespaces that the fiscal provider imports and uses nothing from.
namespace LorriLio.ClientModel3.Contracts
{
}

namespace LorriLio.ClientModel3.Device.Providers
{
}

namespace ClientModel3.MD.Diagnostics
{
}
