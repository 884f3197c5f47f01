/*
 * OWIN middleware that serves item pictures at /image/{ListId}. It asks the service singleton for
 * the image through an event-args object, then writes the decoded bytes to the response. It also
 * defines a options class that adds nothing to its static-files base.
 */
using System;
using System.Threading.Tasks;
using Ability.CustomerDisplay.Common.Events;
using Microsoft.Owin;
using Microsoft.Owin.FileSystems;
using Microsoft.Owin.StaticFiles;
using Microsoft.Owin.StaticFiles.Infrastructure;

namespace Ability.CustomerDisplay.Service;

public class PosImages
{
    public PosImages()
    {
    }

    /// <summary>
    /// Answers /image/{ListId} with the item's picture from the POS (through ImageRequest), or 404
    /// when it has none. Other requests go on down the pipeline.
    /// </summary>
    public async Task Invoke(IOwinContext context, Func<Task> next)
    {
        const string prefix = "/image/";
        var path = context.Request.Path.Value;
        // The match is case-insensitive, and the rest of the path must parse as a long:
        // "/image/42" gives 42, while "/image/abc" or "/image/42/x" go on to the next middleware.
        if (!path.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) || !long.TryParse(path.Substring(prefix.Length), out var listId))
        {
            await next();
            return;
        }

        var request = new ImageRequestEventArgs { ListId = listId };
        CustomerDisplayService.Instance.OnImageRequest(request);
        // HasImage and ImageBase64 are read straight after the call returns, so the service has to
        // fill them during the call.
        if (!request.HasImage)
        {
            context.Response.StatusCode = 404;
            return;
        }

        var picture = Convert.FromBase64String(request.ImageBase64);
        await context.Response.Body.WriteAsync(picture, 0, picture.Length);
    }
}

public class PosImagesConfigOptions: SharedOptionsBase<PosImagesConfigOptions>
{
    public PosImagesConfigOptions(SharedOptions sharedOptions) : base(sharedOptions)
    { 
    }
}
