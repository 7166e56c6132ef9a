/*
 * Sends one HTTP request through HttpWebRequest and returns the answer body as text, while Send
 * blocks on SendAsync for callers that are not async. Headers are copied onto the request. A body,
 * when given, is written as UTF-8 with its content type and byte length. A cancelled token aborts
 * the request while the registration is held. An error answer that comes with a response is thrown
 * again as a WebException with the status code in its message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ValdeVan.EvviVan.Network
{
    /// <summary>
    /// The HTTP calls the service classes share: a request with headers, the answer as text.
    /// A status other than 2xx becomes a WebException carrying the answer's text.
    /// </summary>
    internal static class ServiceClient
    {
        internal static async Task<string> SendAsync(string method, Uri uri, IDictionary<string, string> headers,
            string body, string contentType, CancellationToken cancellationToken)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
            request.Method = method;
            // Timeout is in milliseconds, so 30000 is 30 seconds.
            request.Timeout = 30000;
            if (headers != null)
            {
                foreach (KeyValuePair<string, string> header in headers)
                    request.Headers[header.Key] = header.Value;
            }
            // Cancelling calls Abort, which makes a pending stream or response call fail with a
            // WebException; disposing the registration at the end stops a later cancellation from
            // touching a finished request.
            using (cancellationToken.Register(request.Abort))
            {
                if (body != null)
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(body);
                    request.ContentType = contentType;
                    // ContentLength must count bytes, not characters: the body "ä" is one
                    // character but two UTF-8 bytes, so the length is 2.
                    request.ContentLength = bytes.Length;
                    using (Stream stream = await request.GetRequestStreamAsync().ConfigureAwait(false))
                        await stream.WriteAsync(bytes, 0, bytes.Length, cancellationToken).ConfigureAwait(false);
                }
                try
                {
                    using (WebResponse response = await request.GetResponseAsync().ConfigureAwait(false))
                        return ReadText(response);
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    string text = ReadText(ex.Response);
                    int status = (int)((HttpWebResponse)ex.Response).StatusCode;
                    // For a 404 answer with the text "not found" the message becomes "404: not
                    // found"; with empty text the original message is kept.
                    throw new WebException(string.IsNullOrEmpty(text) ? ex.Message : status + ": " + text, ex,
                        ex.Status, ex.Response);
                }
            }
        }

        internal static string Send(string method, Uri uri, IDictionary<string, string> headers, string body, string contentType)
        {
            // The ConfigureAwait(false) calls in SendAsync let this blocking wait finish on a
            // thread with a synchronization context, and GetResult throws the WebException itself
            // rather than an AggregateException.
            return SendAsync(method, uri, headers, body, contentType, CancellationToken.None).GetAwaiter().GetResult();
        }

        private static string ReadText(WebResponse response)
        {
            // The body is always decoded as UTF-8, whatever charset the response declares.
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }
}
