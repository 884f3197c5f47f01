/*
 * The OWIN startup sets up the whole server pipeline in order. SignalR goes on its own /signalr
 * branch. Then come a no-cache header step, the image middleware, static files from the configured
 * root, Web API with CORS, and a welcome page last. The SignalR JSON serializer is registered once
 * and camel-cases only this assembly's types.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Web.Http;
using System.Web.Http.Cors;
using Ability.CustomerDisplay.Common;
using Microsoft.AspNet.SignalR;
using Microsoft.Owin;
using Microsoft.Owin.FileSystems;
using Microsoft.Owin.Hosting;
using Microsoft.Owin.StaticFiles;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Owin;

namespace Ability.CustomerDisplay.Service
{
    public class Startup
    {
        public void Configuration(IAppBuilder app)
        {
            CdsLogger.Log("Ability.CustomerDisplay.Service.App_Start.Startup.Configuration");
            var assembly = typeof(JsonProperty).Assembly;
            CdsLogger.Log($"{assembly.FullName} {assembly.CodeBase} {assembly.EntryPoint} {assembly.Location}");
            var rootPath = Config.Settings.RootPath;
            var template = Config.Settings.Template;

            // A blank template falls back to index.html as the default file for directory
            // requests.
            if (string.IsNullOrWhiteSpace(template))
            {
                template = "index.html";
            }

            // Map branches /signalr off before the later middleware, so those requests never get
            // the cache headers below.
            ConfigureSignalR(app);

            app.Use(async (context, next) =>
            {
                // Contains matches "/image/" anywhere in the path, so every image request stays
                // cacheable and every other response is marked uncacheable.
                if (!context.Request.Path.Value.Contains("/image/"))
                {
                    context.Response.Headers.Set("Cache-Control", "max-age=0, no-cache, no-store");
                    context.Response.Headers.Set("Expires", "-1");
                }
                await next.Invoke();
            });

            // Placed before the file server, so numeric /image/ paths are answered here and never
            // looked up as files.
            app.Use(new PosImages().Invoke);

            // The root folder is created when missing, before the file server is built on it.
            if (!Directory.Exists(rootPath))
            {
                Directory.CreateDirectory(rootPath);
            }
            
            app.UseFileServer(new FileServerOptions
            {
                RequestPath = PathString.Empty,
                FileSystem = new PhysicalFileSystem(rootPath),
                DefaultFilesOptions = { DefaultFileNames = new List<string> { template } },
            });
            
            var config = new HttpConfiguration();
            config.MapHttpAttributeRoutes();
            // The conventional route adds a "{controller}/{id}" pattern next to the attribute
            // routes.
            config.Routes.MapHttpRoute("Default", "{controller}/{id}");
            var urls = new string[] { "http://display.storefront.example", "https://display.storefront.example" };
            // Two origins are allowed, with any header and any method.
            config.EnableCors(new EnableCorsAttribute(string.Join(",", urls), "*", "*"));

            app.UseWebApi(config);
            // The welcome page is last, so it only answers requests that nothing above handled.
            app.UseWelcomePage();
        }

        /// <summary>
        /// Lazy builds one serializer on first use, and every SignalR resolve then shares it.
        /// </summary>
        private static readonly Lazy<JsonSerializer> JsonSerializerFactory = new Lazy<JsonSerializer>(GetJsonSerializer);

        public void ConfigureSignalR(IAppBuilder app)
        {
            // Connections are treated as gone ten seconds after they drop. The null size removes
            // the incoming WebSocket message limit, and the buffer keeps up to 100 messages.
            GlobalHost.Configuration.DisconnectTimeout = TimeSpan.FromSeconds(10);
            GlobalHost.HubPipeline.AddModule(new ErrorHandlingPipelineModule());
            GlobalHost.Configuration.MaxIncomingWebSocketMessageSize = null;
            GlobalHost.Configuration.DefaultMessageBufferSize = 100;
            // SignalR gets its JsonSerializer through the dependency resolver, so hub payloads use
            // the filtered camel-case settings below.
            GlobalHost.DependencyResolver.Register(typeof(JsonSerializer), () => JsonSerializerFactory.Value);
            
            app.Map("/signalr", map =>
            {
                // Detailed errors send exception messages to clients, and no generated JavaScript
                // proxy script is served.
                var hubConfiguration = new HubConfiguration
                {
                    EnableDetailedErrors = true,
                    EnableJavaScriptProxies = false
                };

                map.RunSignalR(hubConfiguration);
            });
        }


        private static JsonSerializer GetJsonSerializer()
        {
            // Only this assembly's types are camel-cased, reference loops are dropped instead of
            // throwing, and dates are converted to local time.
            return new JsonSerializer
            {
                ContractResolver = new FilteredCamelCasePropertyNamesContractResolver
                {
                    AssembliesToInclude = { typeof(Startup).Assembly }
                },
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                DateTimeZoneHandling = DateTimeZoneHandling.Local
            };
        }

    }
}
