using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace IXRIRIO.AutoTest.Tests
{
    /// <summary>
    /// A property bag that poses as any interface (the host's big interfaces: database, tree nodes,
    /// remote control). Property reads come from Props, writes go to Props; methods go to OnCall.
    /// </summary>
    internal class FakeObject : RealProxy, IRemotingTypeInfo
    {
        public readonly Dictionary<string, object> Props;
        private readonly Func<string, object[], object> m_onCall;

        private FakeObject(Type a_type, Dictionary<string, object> a_props, Func<string, object[], object> a_onCall) : base(a_type)
        {
            Props = a_props ?? new Dictionary<string, object>();
            m_onCall = a_onCall;
        }

        public static T Create<T>(Dictionary<string, object> a_props = null, Func<string, object[], object> a_onCall = null) =>
            (T)new FakeObject(typeof(T), a_props, a_onCall).GetTransparentProxy();

        public string TypeName { get; set; }
        public bool CanCastTo(Type fromType, object o) => true;

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            string name = call.MethodName;
            Type returnType = (call.MethodBase as MethodInfo)?.ReturnType ?? typeof(void);
            object result = null;
            if (name.StartsWith("get_") && call.ArgCount == 0)
                Props.TryGetValue(name.Substring(4), out result);
            else if (name.StartsWith("set_") && call.ArgCount == 1)
                Props[name.Substring(4)] = call.Args[0];
            else if (name == "GetType")
                result = typeof(object);
            else if (name.StartsWith("add_") || name.StartsWith("remove_"))
                result = null;
            else if (m_onCall != null)
                result = m_onCall(name, call.Args);
            if (result == null && returnType.IsValueType && returnType != typeof(void))
                result = Activator.CreateInstance(returnType);
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }
    }
}
