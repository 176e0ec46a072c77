/*
 * Delegate shaped like a layout callback, taking a changed flag and the left, top, right and
 * bottom edges.
 */
using Android.Support.Design.Widget;
using Android.Content;
using LorriLio.Droid.UI;
using LorriLio.ClientModel3;
using LorriLio.Controls;
using Android.Widget;
using LorriLio.Droid.UI.ImageMap;
using Android.Graphics;
using LorriLio.Droid.DocumentsConstructor;
using LorriLio.Droid.DocumentsConstructor.Model;

namespace LorriLio.Droid.UI
{
    public delegate void LayoutHandler(bool changed, int l, int t, int r, int b);
}
