// Stands in for Microsoft.Owin.StaticFiles (UseFileServer, FileServerOptions, DefaultFilesOptions,
// SharedOptions/SharedOptionsBase), Microsoft.Owin.FileSystems (PhysicalFileSystem) and
// Microsoft.Owin.Diagnostics (UseWelcomePage). Only the members the display service uses.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Owin;
using Microsoft.Owin.FileSystems;
using Microsoft.Owin.StaticFiles;

namespace Owin
{
    public static class FileServerExtensions
    {
        /// <summary>
        /// GET and HEAD requests for a file under the root (or a folder holding a default file) are
        /// answered with it; everything else goes on down the pipeline.
        /// </summary>
        public static IAppBuilder UseFileServer(this IAppBuilder app, FileServerOptions options)
        {
            return app.Use(async (context, next) =>
            {
                var path = context.Request.Path.Value;
                var requestPath = options.RequestPath.Value ?? string.Empty;
                var file = (context.Request.Method == "GET" || context.Request.Method == "HEAD") && path.StartsWith(requestPath, StringComparison.OrdinalIgnoreCase)
                    ? options.FileSystem.Find(path.Substring(requestPath.Length), options.DefaultFilesOptions.DefaultFileNames)
                    : null;
                if (file == null)
                {
                    await next();
                    return;
                }
                // A file with an unlisted extension is still served, as application/octet-stream,
                // while Microsoft.Owin.StaticFiles by default passes such requests on; no
                // Content-Length, Last-Modified or ETag header is set here, unlike that library.
                context.Response.ContentType = ContentTypes.TryGetValue(Path.GetExtension(file).ToLowerInvariant(), out var type) ? type : "application/octet-stream";
                if (context.Request.Method == "GET")
                {
                    using (var stream = File.OpenRead(file))
                        await stream.CopyToAsync(context.Response.Body);
                }
            });
        }

        private static readonly Dictionary<string, string> ContentTypes = new Dictionary<string, string>
        {
            [".html"] = "text/html", [".htm"] = "text/html", [".js"] = "application/javascript", [".css"] = "text/css",
            [".json"] = "application/json", [".png"] = "image/png", [".jpg"] = "image/jpeg", [".gif"] = "image/gif", [".svg"] = "image/svg+xml"
        };
    }

    public static class WelcomePageExtensions
    {
        /// <summary>
        /// Answers every request that reaches it with a small welcome page.
        /// </summary>
        public static IAppBuilder UseWelcomePage(this IAppBuilder app)
        {
            return app.Use(async (context, next) =>
            {
                var page = Encoding.UTF8.GetBytes("<!DOCTYPE html><html><head><title>Welcome</title></head><body><h1>Your OWIN application has been successfully started</h1></body></html>");
                context.Response.StatusCode = 200;
                context.Response.ContentType = "text/html";
                await context.Response.Body.WriteAsync(page, 0, page.Length);
            });
        }
    }
}

namespace Microsoft.Owin.FileSystems
{
    public class PhysicalFileSystem
    {
        private readonly string _root;

        public PhysicalFileSystem(string root)
        {
            _root = Path.GetFullPath(root).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// The file for a request path, the first default file for a folder, or null; paths
        /// outside the root give null.
        /// </summary>
        internal string Find(string subpath, IList<string> defaultFileNames)
        {
            var full = Path.GetFullPath(Path.Combine(_root, subpath.TrimStart('/')));
            if (!(full + Path.DirectorySeparatorChar).StartsWith(_root))
                return null;
            if (Directory.Exists(full))
                return defaultFileNames.Select(name => Path.Combine(full, name)).FirstOrDefault(File.Exists);
            return File.Exists(full) ? full : null;
        }
    }
}

namespace Microsoft.Owin.StaticFiles
{
    public class FileServerOptions
    {
        public PathString RequestPath { get; set; }
        public PhysicalFileSystem FileSystem { get; set; }
        public DefaultFilesOptions DefaultFilesOptions { get; } = new DefaultFilesOptions();
    }

    public class DefaultFilesOptions
    {
        public IList<string> DefaultFileNames { get; set; } = new List<string> { "default.htm", "default.html", "index.htm", "index.html" };
    }
}

namespace Microsoft.Owin.StaticFiles.Infrastructure
{
    /// <summary>
    /// Empty here; the library's SharedOptions also holds RequestPath and FileSystem.
    /// </summary>
    public class SharedOptions
    {
    }

    public abstract class SharedOptionsBase<T>
    {
        protected SharedOptionsBase(SharedOptions sharedOptions)
        {
            SharedOptions = sharedOptions;
        }

        protected SharedOptions SharedOptions { get; }
    }
}
