// Stands in for the ASP.NET SignalR 2 server (Microsoft.AspNet.SignalR.Core), which is not
// served: GlobalHost, Hub<T>, hub contexts (Clients.All / Others), the hub pipeline's error hook
// and RunSignalR. Clients are in-process objects that implement the hub's client interface and join
// through HubClientConnection (this stand-in's own entry, in place of the wire transports).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Security.Principal;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNet.SignalR;
using Microsoft.AspNet.SignalR.Hubs;
using Microsoft.AspNet.SignalR.Infrastructure;

namespace Owin
{
    public static class OwinExtensions
    {
        /// <summary>
        /// Hubs are reached in process only, so the HTTP branch answers 501.
        /// </summary>
        public static void RunSignalR(this IAppBuilder builder, HubConfiguration configuration)
        {
            // Every request that reaches this branch gets 501 and next is never called, whatever
            // its path, while SignalR's RunSignalR serves the negotiate, connect and send requests
            // of its transports.
            builder.Use(async (context, next) =>
            {
                var text = Encoding.UTF8.GetBytes("SignalR transports are in-process only in this stand-in.");
                context.Response.StatusCode = 501;
                await context.Response.Body.WriteAsync(text, 0, text.Length);
            });
        }
    }
}

namespace Microsoft.AspNet.SignalR
{
    public static class GlobalHost
    {
        public static ConfigurationManager Configuration { get; } = new ConfigurationManager();
        public static HubPipeline HubPipeline { get; } = new HubPipeline();
        public static IConnectionManager ConnectionManager { get; } = new Infrastructure.ConnectionManager();
        public static DefaultDependencyResolver DependencyResolver { get; } = new DefaultDependencyResolver();
    }

    /// <summary>
    /// Keeps the factories registered for a service type. Hub clients here are in-process objects,
    /// so nothing is serialized and a registered JsonSerializer is only kept.
    /// </summary>
    public class DefaultDependencyResolver
    {
        private readonly ConcurrentDictionary<Type, Func<object>> _factories = new ConcurrentDictionary<Type, Func<object>>();

        public void Register(Type serviceType, Func<object> activator) => _factories[serviceType] = activator;
    }

    /// <summary>
    /// These values are only stored and nothing here reads them, so no connection times out and no
    /// message size or buffer limit applies, while SignalR enforces all three.
    /// </summary>
    public class ConfigurationManager
    {
        public TimeSpan DisconnectTimeout { get; set; } = TimeSpan.FromSeconds(30);
        public int? MaxIncomingWebSocketMessageSize { get; set; } = 64 * 1024;
        public int DefaultMessageBufferSize { get; set; } = 1000;
    }

    public class HubConfiguration
    {
        /// <summary>
        /// Never read here: a failing hub call throws its own exception to the in-process caller
        /// either way, whereas SignalR sends exception details to clients only when this is true.
        /// </summary>
        public bool EnableDetailedErrors { get; set; }
        public bool EnableJavaScriptProxies { get; set; } = true;
    }

    public interface IHubContext<T>
    {
        IHubConnectionContext<T> Clients { get; }
    }

    public class HubCallerContext
    {
        public string ConnectionId { get; internal set; }
        public IPrincipal User { get; internal set; }
    }

    public abstract class Hub<T> : IHub where T : class
    {
        public IHubCallerConnectionContext<T> Clients { get; set; }
        public HubCallerContext Context { get; set; }

        public virtual Task OnConnected() => Task.FromResult(0);

        public virtual Task OnDisconnected(bool stopCalled) => Task.FromResult(0);

        public virtual Task OnReconnected() => Task.FromResult(0);
    }

    /// <summary>
    /// Not a SignalR 2 type: an in-process client joins a hub here. Each call runs on a new hub
    /// instance, as SignalR does; a failing call goes through the pipeline modules' OnIncomingError
    /// and is then thrown to the caller.
    /// </summary>
    public sealed class HubClientConnection : IDisposable
    {
        private readonly Type _hubType;

        private HubClientConnection(Type hubType)
        {
            _hubType = hubType;
        }

        public string ConnectionId { get; } = Guid.NewGuid().ToString();

        public static HubClientConnection Connect<THub>(object client) where THub : IHub, new()
        {
            var connection = new HubClientConnection(typeof(THub));
            Infrastructure.ConnectionManager.Clients(typeof(THub))[connection.ConnectionId] = client;
            connection.CreateHub().OnLifetime("OnConnected");
            return connection;
        }

        public void Reconnect() => CreateHub().OnLifetime("OnReconnected");

        public async Task<object> Invoke(string method, params object[] args)
        {
            var hub = CreateHub();
            var info = _hubType.GetMethods().Single(m => m.Name == method && m.GetParameters().Length == args.Length);
            try
            {
                var result = info.Invoke(hub, args);
                if (!(result is Task task))
                    return result;
                await task;
                return task.GetType().GetProperty("Result")?.GetValue(task);
            }
            catch (Exception e)
            {
                var error = e is TargetInvocationException ? e.InnerException : e;
                var context = new HubInvokerContext(hub, new MethodDescriptor(info, _hubType.Name), args);
                foreach (var module in GlobalHost.HubPipeline.Modules)
                    module.IncomingError(new ExceptionContext(error), context);
                throw error;
            }
        }

        public void Dispose()
        {
            CreateHub().OnLifetime("OnDisconnected", true);
            Infrastructure.ConnectionManager.Clients(_hubType).TryRemove(ConnectionId, out _);
        }

        private IHub CreateHub()
        {
            var hub = (IHub)Activator.CreateInstance(_hubType);
            var clientType = _hubType.BaseType.GetGenericArguments()[0];
            // Only ConnectionId is set, so Context.User stays null in every hub call, where
            // SignalR fills it from the request's principal.
            _hubType.GetProperty("Context").SetValue(hub, new HubCallerContext { ConnectionId = ConnectionId });
            _hubType.GetProperty("Clients").SetValue(hub, Activator.CreateInstance(typeof(HubConnectionContext<>).MakeGenericType(clientType), _hubType, ConnectionId));
            return hub;
        }
    }
}

namespace Microsoft.AspNet.SignalR.Hubs
{
    public interface IHub
    {
        HubCallerContext Context { get; }
    }

    internal static class HubLifetime
    {
        internal static void OnLifetime(this IHub hub, string name, params object[] args)
        {
            ((Task)hub.GetType().GetMethod(name).Invoke(hub, args)).Wait();
        }
    }

    public interface IHubConnectionContext<T>
    {
        T All { get; }
    }

    public interface IHubCallerConnectionContext<T> : IHubConnectionContext<T>
    {
        T Others { get; }
    }

    /// <summary>
    /// All and Others are proxies of the client interface that pass each call to every connected
    /// client (Others: all but the caller). A client that throws does not stop the others.
    /// </summary>
    internal sealed class HubConnectionContext<T> : IHubCallerConnectionContext<T> where T : class
    {
        public HubConnectionContext(Type hubType, string callerId)
        {
            var clients = Infrastructure.ConnectionManager.Clients(hubType);
            All = ClientProxy.Create(() => clients.Values);
            Others = ClientProxy.Create(() => clients.Where(c => c.Key != callerId).Select(c => c.Value));
        }

        public T All { get; }
        public T Others { get; }

        private sealed class ClientProxy : RealProxy
        {
            private readonly Func<IEnumerable<object>> _targets;

            private ClientProxy(Func<IEnumerable<object>> targets) : base(typeof(T))
            {
                _targets = targets;
            }

            public static T Create(Func<IEnumerable<object>> targets) => (T)new ClientProxy(targets).GetTransparentProxy();

            /// <summary>
            /// Each client method runs synchronously on every target in turn and the call returns
            /// null, so a client interface method declared to return Task gives null here, whereas
            /// SignalR hands back a Task for the send.
            /// </summary>
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                foreach (var target in _targets().ToList())
                {
                    try
                    {
                        call.MethodBase.Invoke(target, call.Args);
                    }
                    catch (Exception)
                    {
                    }
                }
                return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
            }
        }
    }

    public class HubPipeline
    {
        internal List<HubPipelineModule> Modules { get; } = new List<HubPipelineModule>();

        public HubPipeline AddModule(HubPipelineModule pipelineModule)
        {
            Modules.Add(pipelineModule);
            return this;
        }
    }

    /// <summary>
    /// Only OnIncomingError exists and runs here; SignalR's module also has incoming, outgoing,
    /// connect, reconnect and disconnect hooks.
    /// </summary>
    public abstract class HubPipelineModule
    {
        protected virtual void OnIncomingError(ExceptionContext exceptionContext, IHubIncomingInvokerContext invokerContext)
        {
        }

        internal void IncomingError(ExceptionContext exceptionContext, IHubIncomingInvokerContext invokerContext) => OnIncomingError(exceptionContext, invokerContext);
    }

    public class ExceptionContext
    {
        public ExceptionContext(Exception error)
        {
            Error = error;
        }

        public Exception Error { get; set; }
    }

    public interface IHubIncomingInvokerContext
    {
        IHub Hub { get; }
        MethodDescriptor MethodDescriptor { get; }
        IList<object> Args { get; }
    }

    internal sealed class HubInvokerContext : IHubIncomingInvokerContext
    {
        public HubInvokerContext(IHub hub, MethodDescriptor methodDescriptor, IList<object> args)
        {
            Hub = hub;
            MethodDescriptor = methodDescriptor;
            Args = args;
        }

        public IHub Hub { get; }
        public MethodDescriptor MethodDescriptor { get; }
        public IList<object> Args { get; }
    }

    public class MethodDescriptor
    {
        internal MethodDescriptor(MethodInfo method, string hubName)
        {
            Name = method.Name;
            Hub = new HubDescriptor { Name = hubName };
            // Parameters carry only a name here; SignalR's ParameterDescriptor also gives the
            // parameter type.
            Parameters = method.GetParameters().Select(p => new ParameterDescriptor { Name = p.Name }).ToList();
        }

        public string Name { get; }
        public HubDescriptor Hub { get; }
        public IList<ParameterDescriptor> Parameters { get; }
    }

    public class HubDescriptor
    {
        public string Name { get; internal set; }
    }

    public class ParameterDescriptor
    {
        public string Name { get; internal set; }
    }
}

namespace Microsoft.AspNet.SignalR.Infrastructure
{
    public interface IConnectionManager
    {
        IHubContext<TClient> GetHubContext<THub, TClient>() where THub : IHub where TClient : class;
    }

    internal sealed class ConnectionManager : IConnectionManager
    {
        private static readonly ConcurrentDictionary<Type, ConcurrentDictionary<string, object>> Connections = new ConcurrentDictionary<Type, ConcurrentDictionary<string, object>>();

        internal static ConcurrentDictionary<string, object> Clients(Type hubType) => Connections.GetOrAdd(hubType, _ => new ConcurrentDictionary<string, object>());

        public IHubContext<TClient> GetHubContext<THub, TClient>() where THub : IHub where TClient : class => new HubContext<TClient>(typeof(THub));

        private sealed class HubContext<TClient> : IHubContext<TClient> where TClient : class
        {
            public HubContext(Type hubType)
            {
                Clients = new HubConnectionContext<TClient>(hubType, null);
            }

            public IHubConnectionContext<TClient> Clients { get; }
        }
    }
}

// The display service names these namespaces in using directives without using a member of them.
namespace Microsoft.AspNet.SignalR.Messaging
{
    internal static class NamespaceMarker
    {
    }
}

namespace Microsoft.AspNet.SignalR.Transports
{
    internal static class NamespaceMarker
    {
    }
}
