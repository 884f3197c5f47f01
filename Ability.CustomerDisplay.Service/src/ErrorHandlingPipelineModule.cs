/*
 * A hub pipeline module that adds call details to a hub method's exception before logging it.
 * Canceled tasks are passed on without being changed or logged.
 */
using System;
using System.Threading.Tasks;
using Ability.CustomerDisplay.Common;
using Microsoft.AspNet.SignalR.Hubs;

namespace Ability.CustomerDisplay.Service;

public class ErrorHandlingPipelineModule: HubPipelineModule
{
    protected override void OnIncomingError(ExceptionContext exceptionContext, IHubIncomingInvokerContext invokerContext)
    {
        // TaskCanceledException goes straight to the default handling, so cancellations stay out
        // of the log.
        if (exceptionContext.Error is TaskCanceledException)
        {
            base.OnIncomingError(exceptionContext, invokerContext);
            return;
        }

        var hub = invokerContext?.MethodDescriptor?.Hub.Name;
        var method = invokerContext?.MethodDescriptor?.Name;
        var parameters = invokerContext?.MethodDescriptor?.Parameters;
        var args = invokerContext?.Args;
        var user = invokerContext?.Hub?.Context?.User?.Identity?.Name;

        var error = exceptionContext.Error;
            
        error.Data.Add("Hub", hub);
        error.Data.Add("MethodDescriptor", method);
        
        // When parameters is null the comparison with a null count is false, so the loop runs zero
        // times.
        for (var i = 0; i < parameters?.Count; i++)
        {
            try
            {
                // If ToString throws, the exception's message is stored under the parameter name
                // instead.
                error.Data.Add(parameters[i].Name, args[i]?.ToString());
            }
            catch (Exception ex)
            {
                error.Data.Add(parameters[i].Name, ex.Message);
            }
        }

        CdsLogger.Exception(exceptionContext.Error);
        base.OnIncomingError(exceptionContext, invokerContext);
    }

}
