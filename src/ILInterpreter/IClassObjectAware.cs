namespace ILInterpreter
{
    /// <summary>
    /// A platform object that a script class derives from; the script host attaches the script
    /// object's ClassObject when it creates one.
    /// </summary>
    public interface IClassObjectAware
    {
        void SetClassObject(ClassObject obj);

        ClassObject GetClassObject();

        void SetValue(string propertyName, object value);
    }
}
