// Namespaces that LayoutHandler.cs and ResizeableLinearLayout.cs import and use nothing from.
namespace LorriLio.Droid.UI.ImageMap
{
}

namespace LorriLio.Droid.DocumentsConstructor.Model
{
}

namespace Application.Menu
{
}
