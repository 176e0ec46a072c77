using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using LorriLio.Common.Solution;

namespace LorriLio.ILInterpreter.Solution
{
    /// <summary>
    /// The running solution: its code and its Application object, and calls into script objects by
    /// name.
    /// </summary>
    public static class SolutionContext
    {
        public static Package Package { get; private set; }

        public static LorriLio.ClientModel3.Application Application { get; private set; }

        /// <summary>
        /// Compiles and loads the solution's code and creates its Application (the class that
        /// derives from ClientModel3.Application, or that class itself when the code has none).
        /// </summary>
        public static LorriLio.ClientModel3.Application Load(ISolutionManager solution)
        {
            using (var code = solution.GetILCode())
            {
                Package = Package.Compile(code);
            }
            var type = Package.Assembly.GetTypes().FirstOrDefault(t => typeof(LorriLio.ClientModel3.Application).IsAssignableFrom(t)) ?? typeof(LorriLio.ClientModel3.Application);
            Application = (LorriLio.ClientModel3.Application)Activator.CreateInstance(type);
            return Application;
        }

        public static object Invoke(global::ILInterpreter.ClassObject classObject, string methodName, params object[] args)
        {
            return InvokeLocal(classObject, methodName, args);
        }

        /// <summary>
        /// Calls the script object's method of that name that takes as many arguments.
        /// </summary>
        public static object InvokeLocal(global::ILInterpreter.ClassObject classObject, string methodName, params object[] args)
        {
            args = args ?? new object[0];
            var method = classObject.Instance.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == args.Length);
            if (method == null)
                throw new MissingMethodException(classObject.Name, methodName);
            return Call(classObject.Instance, method, args);
        }

        /// <summary>
        /// Gives a new script object its class object; the host calls this after each new in the
        /// solution's code.
        /// </summary>
        public static void Attach(object obj)
        {
            var aware = obj as global::ILInterpreter.IClassObjectAware;
            if (aware != null && aware.GetClassObject() == null)
                aware.SetClassObject(new ClassObject(obj, Package.Of(obj.GetType().Assembly)));
        }

        /// <summary>
        /// Application.CreateInstance of the solution's code comes here.
        /// </summary>
        public static object CreateInstance(string typeName)
        {
            return Package.CreateInstance(typeName).Instance;
        }

        /// <summary>
        /// A chat message from the hub; the chat provider calls this on its own thread.
        /// </summary>
        public static void DoNewMessageRecieved(Guid messageId, string groupName, string userName, string message, string additionalInfo, DateTime serverDateTime)
        {
            Application?.OnNewMessageRecieved(messageId, groupName, userName, message, additionalInfo, serverDateTime);
        }

        public static void DoChatErrorOccured(Exception e)
        {
            Application?.OnChatErrorOccured(e);
        }

        public static void DoChatConectionReconnected()
        {
            Application?.OnChatConectionReconnected();
        }

        public static void DoChatConectionReconnecting()
        {
            Application?.OnChatConectionReconnecting();
        }

        internal static object Call(object target, MethodInfo method, object[] args)
        {
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
