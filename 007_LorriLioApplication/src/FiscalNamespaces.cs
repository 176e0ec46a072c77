// Namespaces that the fiscal provider imports (FiscalRegistratorProvider.3.cs, .12.cs, .14.cs) and uses
// nothing from. LorriLio.ValueStack stays a namespace: the value stack is LorriLio.Common.ValueStack.
namespace LorriLio.Application.Config
{
}

namespace LorriLio.ApplicationEvents
{
}

namespace LorriLio.ValueStack
{
}
