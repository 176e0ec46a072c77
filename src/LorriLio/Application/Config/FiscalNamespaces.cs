// Namespaces that the fiscal provider imports and uses nothing from. LorriLio.ValueStack stays a
// namespace: the value stack is LorriLio.Common.ValueStack.
namespace LorriLio.Application.Config
{
}

namespace LorriLio.ApplicationEvents
{
}

namespace LorriLio.ValueStack
{
}
