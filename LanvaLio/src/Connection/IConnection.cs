/*
 * Contract for the REST calls the services issue. GET, POST, PUT, file PUT, DELETE and multipart
 * POST each come in a blocking form and a Task-returning form, both generic in the response type
 * T. Every call takes a path template with parallel arrays of placeholder names and IMessage
 * values. GET can also take parallel query name and value arrays, and the POST and PUT variants
 * take a body.
 */
using System;
using System.Threading.Tasks;
using LanvaLio.Messages;
using LanvaLio.Types;

namespace LanvaLio.Connection
{
    /// <summary>
    /// The REST calls the services make through <see cref="Connection"/>. Path names and values are
    /// paired by index, as are query names and values.
    /// </summary>
    public interface IConnection
    {
        T SendGet<T>(String path, String[] pathArgsNames, IMessage[] pathArgsValues, String[] queryArgsNames, IMessage[] queryArgsValues);
        Task<T> SendGetAsync<T>(String path, String[] pathArgsNames, IMessage[] pathArgsValues, String[] queryArgsNames, IMessage[] queryArgsValues);
        /// <summary>
        /// This GET overload sends no query; its path arrays default to null, so a path without
        /// placeholders can be passed on its own.
        /// </summary>
        T SendGet<T>(String path, String[] pathArgsNames = null, IMessage[] pathArgsValues = null);
        Task<T> SendGetAsync<T>(String path, String[] pathArgsNames = null, IMessage[] pathArgsValues = null);
        T SendPost<T>(String path, String[] pathArgsNames, IMessage[] pathArgsValues, IMessage body);
        Task<T> SendPostAsync<T>(String path, String[] pathArgsNames, IMessage[] pathArgsValues, IMessage body);
        T SendPut<T>(String path, String[] pathArgsNames, IMessage[] pathArgsValues, IMessage body);
        Task<T> SendPutAsync<T>(String path, String[] pathArgsNames, IMessage[] pathArgsValues, IMessage body);
        /// <summary>
        /// The body here is the BinaryData itself rather than a serialized message.
        /// </summary>
        T SendPutFile<T>(String path, String[] pathArgsNames, IMessage[] pathArgsValues, BinaryData file);
        Task<T> SendPutFileAsync<T>(String path, String[] pathArgsNames, IMessage[] pathArgsValues, BinaryData file);
        T SendDelete<T>(String path, String[] pathArgsNames, IMessage[] pathArgsValues);
        Task<T> SendDeleteAsync<T>(String path, String[] pathArgsNames, IMessage[] pathArgsValues);
        T SendPostMultipart<T>(String path, String[] pathArgsNames, IMessage[] pathArgsValues, IMessage body);
        Task<T> SendPostMultipartAsync<T>(String path, String[] pathArgsNames, IMessage[] pathArgsValues, IMessage body);
    }
}
