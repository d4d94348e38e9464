// Stand-in for the framework's NetAccesser: instead of posting to a remote facade server, it calls
// the facade stand-in named "<facade>Facade" in-process, on the database file that facadeURL names.
using System;
using System.Collections;
using System.Reflection;

namespace Romens.RCP.NET
{
    public enum emLinkType
    {
        TCP
    }

    public class NetAccesser
    {
        private readonly string facadeURL;

        public NetAccesser(string facadeURL, emLinkType linkType)
        {
            this.facadeURL = facadeURL;
        }

        public bool HasError { get; private set; }

        public Exception Error { get; private set; }

        public object DoPostBack(string facadeName, string userGuid, string methodName, Hashtable table)
        {
            this.HasError = false;
            this.Error = null;
            try
            {
                Type type = Type.GetType(typeof(NetAccesser).Namespace + "." + facadeName + "Facade", true);
                MethodInfo method = type.GetMethod(methodName) ?? throw new MissingMethodException(type.Name, methodName);
                return method.Invoke(Activator.CreateInstance(type, this.facadeURL), new object[] { table });
            }
            catch (Exception ex)
            {
                this.HasError = true;
                this.Error = ex is TargetInvocationException ? ex.InnerException : ex;
                return null;
            }
        }
    }
}
