/*
 * Lets interpreted code run work on a background thread. The interpreter hands over the script
 * object through SetClassObject, and Start creates a new thread that invokes that object's
 * "Execute" through SolutionContext. Start depends on SetClassObject having run first.
 */
using System.Threading;
using ILInterpreter;

namespace LorriLio.ClientModel3
{
    public class Thread: IClassObjectAware
    {
        private System.Threading.Thread thread;
        private ClassObject classObject;

        public void Sleep(int msec)
        {
            System.Threading.Thread.Sleep(msec);
        }

        public void Start()
        {
            thread = new System.Threading.Thread(ThreadFunc);
            thread.Start();
        }

        private void ThreadFunc()
        {
            // Dispatches to the script's Execute, not the empty virtual one below.
            ILInterpreter.Solution.SolutionContext.Invoke(classObject, "Execute");
        }

        public virtual void Execute()
        {
            
        }

        public void SetClassObject(ClassObject obj)
        {
            classObject = obj;
        }

        public ClassObject GetClassObject()
        {
            return classObject;
        }

        public void SetValue(string propertyName, object value)
        {
            throw new System.NotSupportedException();
        }
    }
}
