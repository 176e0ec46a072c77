namespace LorriLio.ILInterpreter
{
    /// <summary>
    /// The class object the script host creates. The solution's own classes derive from it (the
    /// host sets their base when it loads the code), so a script object is its own class object.
    /// </summary>
    public class ClassObject : global::ILInterpreter.ClassObject
    {
        protected ClassObject()
            : base(null, null)
        {
        }

        internal ClassObject(object instance, Package package)
            : base(instance, package)
        {
        }
    }
}
