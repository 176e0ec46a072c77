// Namespaces that the fiscal provider imports (FiscalRegistratorProvider.10.cs, .16.cs) and uses nothing from.
namespace LorriLio.ClientModel3.Contracts
{
}

namespace LorriLio.ClientModel3.Device.Providers
{
}

namespace ClientModel3.MD.Diagnostics
{
}
