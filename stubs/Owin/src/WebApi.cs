// Stands in for Microsoft.AspNet.WebApi.Owin (UseWebApi) and Microsoft.AspNet.WebApi.Cors
// (EnableCorsAttribute, HttpConfiguration.EnableCors), which are not served. Web API itself is
// the served Microsoft.AspNet.WebApi.Core.
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Cors;

namespace Owin
{
    public static class WebApiAppBuilderExtensions
    {
        /// <summary>
        /// Hands the request to Web API; a request no route matches goes on down the pipeline.
        /// </summary>
        public static IAppBuilder UseWebApi(this IAppBuilder app, HttpConfiguration configuration)
        {
            var invoker = new HttpMessageInvoker(new HttpServer(configuration));
            return app.Use(async (context, next) =>
            {
                var request = new HttpRequestMessage(new HttpMethod(context.Request.Method), context.Request.Uri);
                if (context.Request.Method != "GET" && context.Request.Method != "HEAD")
                    request.Content = new StreamContent(context.Request.Body);
                foreach (var key in context.Request.Headers.Keys)
                    if (!request.Headers.TryAddWithoutValidation(key, context.Request.Headers.Get(key)))
                        request.Content?.Headers.TryAddWithoutValidation(key, context.Request.Headers.Get(key));

                var response = await invoker.SendAsync(request, CancellationToken.None);
                if (response.StatusCode == HttpStatusCode.NotFound && request.Properties.ContainsKey("MS_NoRouteMatched"))
                {
                    await next();
                    return;
                }
                context.Response.StatusCode = (int)response.StatusCode;
                foreach (var header in response.Headers)
                    context.Response.Headers.Set(header.Key, string.Join(",", header.Value));
                // Only Content-Type is taken from the content headers, so Content-Length,
                // Content-Disposition and the like are dropped, while Web API's OWIN adapter
                // copies them to the response.
                if (response.Content != null)
                {
                    context.Response.ContentType = response.Content.Headers.ContentType?.ToString();
                    await response.Content.CopyToAsync(context.Response.Body);
                }
            });
        }
    }
}

namespace System.Web.Http.Cors
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public sealed class EnableCorsAttribute : Attribute
    {
        public EnableCorsAttribute(string origins, string headers, string methods)
        {
            Origins = origins.Split(',').Select(o => o.Trim()).ToList();
            Headers = headers;
            Methods = methods;
        }

        public System.Collections.Generic.IList<string> Origins { get; }
        public string Headers { get; }
        public string Methods { get; }
    }
}

namespace System.Web.Http
{
    public static class CorsHttpConfigurationExtensions
    {
        /// <summary>
        /// Web API answers from an allowed origin carry the Access-Control-Allow-* headers.
        /// </summary>
        public static void EnableCors(this HttpConfiguration httpConfiguration, EnableCorsAttribute defaultPolicyProvider)
        {
            httpConfiguration.MessageHandlers.Add(new CorsMessageHandler(defaultPolicyProvider));
        }

        private sealed class CorsMessageHandler : DelegatingHandler
        {
            private readonly EnableCorsAttribute _policy;

            public CorsMessageHandler(EnableCorsAttribute policy)
            {
                _policy = policy;
            }

            protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                var response = await base.SendAsync(request, cancellationToken);
                // An origins value of "*" matches only an Origin header that is literally "*", and
                // preflight OPTIONS requests go to routing like any other; Web API's CORS support
                // allows every origin for "*" and answers preflights itself.
                if (request.Headers.TryGetValues("Origin", out var origins) && _policy.Origins.Contains(origins.First()))
                {
                    response.Headers.Add("Access-Control-Allow-Origin", origins.First());
                    response.Headers.Add("Access-Control-Allow-Headers", _policy.Headers);
                    response.Headers.Add("Access-Control-Allow-Methods", _policy.Methods);
                }
                return response;
            }
        }
    }
}
