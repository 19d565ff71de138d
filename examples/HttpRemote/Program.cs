/*
 * Runs a small HTTP server that serves a remote-control page for a period time and a title. Main
 * builds the two remote objects, wraps them as page contents and hooks every request to Answer. A
 * GET joins each content's HTML into one page. A POST hands the request body as a command to every
 * receiver of every content. Console lines show each change the remote objects report.
 */
using System;
using System.Net;
using System.Threading;
using GALRARIX.Handlers;
using GALRARIX.HttpConnection;
using GALRARIX.HttpRemote;

namespace HttpRemote
{
    /// <summary>
    /// Serves a remote-control page for a period time and a title with GALRARIX's HttpServer:
    /// GET gives the page, POST passes a JSON command to the fields. Arguments: address and port
    /// (127.0.0.1 and 8080 by default). Runs until stopped with Ctrl+C.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            // IPAddress.Parse and int.Parse throw on text they cannot read, so a bad argument ends
            // the program before anything starts.
            IPAddress address = IPAddress.Parse(args.Length > 0 ? args[0] : "127.0.0.1");
            int port = args.Length > 1 ? int.Parse(args[1]) : 8080;

            TimeHandler periodTime = new TimeHandler();
            periodTime.TimeChanged += (sender, time) => Console.WriteLine("PeriodTime: " + time);
            string periodName = "PeriodTime";
            // The names are passed by ref, so they must sit in locals rather than be written as
            // literals in the call.
            RemoteTime remoteTime = new RemoteTime(ref periodName, ref periodTime);
            string titleName = "Title";
            RemoteTextSet remoteTitle = new RemoteTextSet(ref titleName);
            remoteTitle.SetText += (sender, text) => Console.WriteLine("Title: " + text);
            long entryWidth = 200;
            long maxLength = 40;
            // The order of this array sets both the order of the fields on the page and the order
            // in which a POST command reaches the receivers.
            IRemoteContent[] contents =
            {
                remoteTime.GetRemoteContentEntryField(60, 60, 40, "Tenths", 10),
                new RemoteTextSetSetTextEntryField(ref remoteTitle, ref entryWidth, ref maxLength)
            };

            HttpServer server = new HttpServer { Realm = "Scoreboard" };
            // Every request, whatever its method, is handled here.
            server.ClientRequest += (ref HttpServerContext context) => Answer(context, contents);
            IPEndPoint endpoint = new IPEndPoint(address, port);
            Console.WriteLine("Listening on " + server.Start(ref endpoint));
            // Main's thread only keeps the process alive; requests are handled through the
            // ClientRequest event.
            Thread.Sleep(Timeout.Infinite);
        }

        private static void Answer(HttpServerContext Context, IRemoteContent[] Contents)
        {
            HttpServerResponse response = Context.Response;
            switch (Context.Request.Method)
            {
                case "GET":
                    // The page is built by joining strings, with CRLF after each content's HTML;
                    // with no contents it is just the empty body.
                    string html = "<!DOCTYPE html>\r\n<html><head><title>Remote</title></head><body>\r\n";
                    foreach (IRemoteContent content in Contents)
                        html += content.GetHtml() + "\r\n";
                    response.Body = html + "</body></html>";
                    response.StatusCode = HttpStatusCode.OK;
                    break;
                case "POST":
                    // The same command goes to every receiver. It is passed by ref, so a receiver
                    // may replace the string that later receivers see.
                    string command = Context.Request.Body;
                    foreach (IRemoteContent content in Contents)
                        foreach (RemoteFieldBase receiver in content.CommandReceivers)
                            receiver.ProcessCommand(ref command);
                    // POST answers OK whether or not any receiver acted on the command.
                    response.StatusCode = HttpStatusCode.OK;
                    break;
                default:
                    response.StatusCode = HttpStatusCode.MethodNotAllowed;
                    break;
            }
            // One Send covers all three branches, so each branch only sets the status and, for
            // GET, the body.
            response.Send();
        }
    }
}
