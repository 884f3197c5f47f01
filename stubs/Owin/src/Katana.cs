// Stands in for OWIN/Katana: Owin (IAppBuilder), Microsoft.Owin (IOwinContext, PathString),
// Microsoft.Owin.Hosting (WebApp.Start) with Microsoft.Owin.Host.HttpListener, and the Map
// extension. Only the members the display service calls; the pipeline runs over the framework's
// HttpListener.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using Microsoft.Owin;

namespace Owin
{
    public interface IAppBuilder
    {
        IAppBuilder Use(Func<IOwinContext, Func<Task>, Task> handler);
    }

    public static class MapExtensions
    {
        /// <summary>
        /// Requests under pathMatch go to the branch only; the rest go on down the pipeline.
        /// </summary>
        public static IAppBuilder Map(this IAppBuilder app, string pathMatch, Action<IAppBuilder> configuration)
        {
            var branch = new Microsoft.Owin.Builder.AppBuilder();
            configuration(branch);
            return app.Use((context, next) =>
            {
                var path = context.Request.Path.Value;
                return path.Equals(pathMatch, StringComparison.OrdinalIgnoreCase) || path.StartsWith(pathMatch + "/", StringComparison.OrdinalIgnoreCase)
                    ? branch.Invoke(context)
                    : next();
            });
        }
    }
}

namespace Microsoft.Owin.Builder
{
    internal class AppBuilder : global::Owin.IAppBuilder
    {
        private readonly List<Func<IOwinContext, Func<Task>, Task>> _handlers = new List<Func<IOwinContext, Func<Task>, Task>>();

        public global::Owin.IAppBuilder Use(Func<IOwinContext, Func<Task>, Task> handler)
        {
            _handlers.Add(handler);
            return this;
        }

        /// <summary>
        /// A request that passes every handler is answered 404.
        /// </summary>
        internal Task Invoke(IOwinContext context, int index = 0)
        {
            if (index == _handlers.Count)
            {
                context.Response.StatusCode = 404;
                return Task.FromResult(0);
            }
            return _handlers[index](context, () => Invoke(context, index + 1));
        }
    }
}

namespace Microsoft.Owin
{
    public struct PathString
    {
        public static readonly PathString Empty = new PathString(string.Empty);

        public PathString(string value)
        {
            Value = value;
        }

        public string Value { get; }
    }

    public interface IOwinContext
    {
        OwinRequest Request { get; }
        OwinResponse Response { get; }
    }

    public class HeaderDictionary
    {
        private readonly NameValueCollection _headers;

        internal HeaderDictionary(NameValueCollection headers)
        {
            _headers = headers;
        }

        public string Get(string key) => _headers[key];

        public void Set(string key, string value) => _headers.Set(key, value);

        public IEnumerable<string> Keys => _headers.AllKeys;
    }

    public class OwinRequest
    {
        private readonly HttpListenerRequest _request;

        internal OwinRequest(HttpListenerRequest request)
        {
            _request = request;
            Path = new PathString(Uri.UnescapeDataString(request.Url.AbsolutePath));
            Headers = new HeaderDictionary(request.Headers);
        }

        public string Method => _request.HttpMethod;
        public Uri Uri => _request.Url;
        public PathString Path { get; }
        public HeaderDictionary Headers { get; }
        public Stream Body => _request.InputStream;
    }

    public class OwinResponse
    {
        private readonly HttpListenerResponse _response;

        internal OwinResponse(HttpListenerResponse response)
        {
            _response = response;
            Headers = new HeaderDictionary(response.Headers);
        }

        public int StatusCode { get => _response.StatusCode; set => _response.StatusCode = value; }
        public string ContentType { get => _response.ContentType; set => _response.ContentType = value; }
        public HeaderDictionary Headers { get; }
        public Stream Body => _response.OutputStream;
    }

    internal class OwinContext : IOwinContext
    {
        internal OwinContext(HttpListenerContext context)
        {
            Request = new OwinRequest(context.Request);
            Response = new OwinResponse(context.Response);
        }

        public OwinRequest Request { get; }
        public OwinResponse Response { get; }
    }
}

namespace Microsoft.Owin.Hosting
{
    public static class WebApp
    {
        /// <summary>
        /// Builds the pipeline with TStartup.Configuration(IAppBuilder) and serves it on url
        /// (e.g. http://+:22454 or http://127.0.0.1:5000) until the result is disposed. Throws when
        /// the address cannot be bound.
        /// </summary>
        public static IDisposable Start<TStartup>(string url)
        {
            var app = new Builder.AppBuilder();
            try
            {
                typeof(TStartup).GetMethod("Configuration", new[] { typeof(global::Owin.IAppBuilder) }).Invoke(Activator.CreateInstance<TStartup>(), new object[] { app });
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
            return new HttpListenerServer(url.TrimEnd('/') + "/", app);
        }

        private sealed class HttpListenerServer : IDisposable
        {
            private readonly HttpListener _listener = new HttpListener();
            private readonly Builder.AppBuilder _app;

            internal HttpListenerServer(string prefix, Builder.AppBuilder app)
            {
                _app = app;
                _listener.Prefixes.Add(prefix);
                _listener.Start();
                Task.Run(Accept);
            }

            private async Task Accept()
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = await _listener.GetContextAsync();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    _ = Task.Run(() => Handle(context));
                }
            }

            private async Task Handle(HttpListenerContext context)
            {
                try
                {
                    await _app.Invoke(new OwinContext(context));
                }
                catch (Exception)
                {
                    context.Response.StatusCode = 500;
                }
                finally
                {
                    context.Response.Close();
                }
            }

            public void Dispose()
            {
                _listener.Close();
            }
        }
    }
}
