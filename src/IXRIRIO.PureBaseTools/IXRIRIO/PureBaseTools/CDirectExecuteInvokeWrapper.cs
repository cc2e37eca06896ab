/*
 * IInvokeObject that runs each delegate at once on the calling thread. beginInvoke blocks just
 * like invoke, no invoke is ever reported as required, and pumpInvokes has nothing queued to run.
 */
namespace IXRIRIO.PureBaseTools;

public class CDirectExecuteInvokeWrapper : IInvokeObject
{
    public object invoke(Delegate a_method)
    {
        return a_method.DynamicInvoke();
    }

    public object invoke(Delegate a_method, params object[] a_args)
    {
        return a_method.DynamicInvoke(a_args);
    }

    public void beginInvoke(Delegate a_method)
    {
        a_method.DynamicInvoke();
    }

    public void beginInvoke(Delegate a_method, params object[] a_args)
    {
        a_method.DynamicInvoke(a_args);
    }

    public bool isInvokeRequired => false;

    public void pumpInvokes()
    {
    }
}
