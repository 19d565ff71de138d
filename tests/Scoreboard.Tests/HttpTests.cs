/*
 * Tests the HTTP server and the HTML that remote entry fields produce. The server test starts an
 * HttpServer on a loopback port that the system picks. It sends raw requests through Exchange over
 * a TcpClient and checks both what the ClientRequest handler recorded and the raw text of the
 * answer; StopServer in finally frees the port. The remote-field tests render the HTML of
 * RemoteTime and RemoteTextSet entry fields and pull out attribute values with Matches, checking
 * labels, tick multipliers, widths and the instance number each new field of the same receiver
 * gets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using GALRARIX.HttpConnection;
using GALRARIX.HttpRemote;
using Xunit;

namespace Scoreboard.Tests
{
    public class HttpTests
    {
        /// <summary>Sends the pieces a tenth of a second apart and reads the answer to its end.</summary>
        private static string Exchange(IPEndPoint Server, params string[] Pieces)
        {
            using (TcpClient client = new TcpClient())
            {
                client.Connect(Server);
                NetworkStream stream = client.GetStream();
                foreach (string piece in Pieces)
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(piece);
                    stream.Write(bytes, 0, bytes.Length);
                    // The pause lets each piece reach the server before the next one is written,
                    // so the server has to put one request together from several parts.
                    Thread.Sleep(100);
                }
                // ReadToEnd returns only when the server closes the connection; the five-second
                // timeout makes the read fail instead of hanging if it never does.
                stream.ReadTimeout = 5000;
                return new StreamReader(stream, Encoding.UTF8).ReadToEnd();
            }
        }

        [Fact]
        public void HttpServer_RequestInPiecesReachesClientRequestOnceAndIsAnswered()
        {
            HttpServer server = new HttpServer { Realm = "Test Realm" };
            // Every request the handler sees is kept, so the test can count them and look at the
            // second one later.
            List<HttpServerRequest> requests = new List<HttpServerRequest>();
            string url = null, query = null, body = null, user = null, password = null, header = null;
            server.ClientRequest += (ref HttpServerContext context) =>
            {
                HttpServerRequest request = context.Request;
                requests.Add(request);
                url = request.Url.OriginalString;
                query = request.QueryString["b"];
                body = request.Body;
                user = request.Username;
                password = request.Password;
                header = request.Headers["X-Test"];
                // Only /secret gets 401, which is the case where the server adds a
                // WWW-Authenticate header built from Realm; every other path gets 200.
                context.Response.StatusCode = request.RawUrl == "/secret" ? HttpStatusCode.Unauthorized : HttpStatusCode.OK;
                context.Response.Body = "<p>hi</p>";
                context.Response.Send();
            };
            // Port 0 lets the system pick a free port; Start returns the endpoint actually bound,
            // and that one is used from here on.
            IPEndPoint endpoint = new IPEndPoint(IPAddress.Loopback, 0);
            IPEndPoint bound = server.Start(ref endpoint);
            try
            {
                Assert.NotEqual(0, bound.Port);
                // The password holds a space and a colon, so the credentials must be split at the
                // first colon only to give back the username and the whole password.
                string auth = Convert.ToBase64String(Encoding.UTF8.GetBytes("anna:se c:ret"));
                // The header block is split partway through, and the 11-byte body (hello, CR LF,
                // world) is split across the last two pieces, so the handler can only see the
                // whole body if the server waits for Content-Length bytes.
                string answer = Exchange(bound,
                    "POST /score?a=1&b=x%20y HTTP/1.1\r\nHost: 127.0.0.1\r\nX-Test: yes\r\n",
                    "Authorization: Basic " + auth + "\r\nContent-Length: 11\r\n\r\nhello",
                    "\r\nworld");
                // A single entry shows the pieces were joined into one request rather than raised
                // once per read.
                Assert.Single(requests);
                Assert.Equal("POST", requests[0].Method);
                Assert.Equal("/score?a=1&b=x%20y", requests[0].RawUrl);
                // The absolute Url is built from the Host header plus the raw path.
                Assert.Equal("http://127.0.0.1/score?a=1&b=x%20y", url);
                Assert.Equal("x y", query);
                Assert.Equal("yes", header);
                Assert.Equal("hello\r\nworld", body);
                Assert.Equal("anna", user);
                Assert.Equal("se c:ret", password);
                Assert.StartsWith("HTTP/1.1 200 OK\r\n", answer);
                // 9 is the byte length of <p>hi</p>.
                Assert.Contains("\r\nContent-Length: 9\r\n", answer);
                Assert.Contains("\r\nContent-Type: text/html\r\n", answer);
                Assert.Contains("\r\nConnection: close\r\n", answer);
                Assert.EndsWith("\r\n\r\n<p>hi</p>", answer);
                Assert.DoesNotContain("WWW-Authenticate", answer);

                answer = Exchange(bound, "GET /secret HTTP/1.1\r\nHost: localhost\r\n\r\n");
                Assert.StartsWith("HTTP/1.1 401 Unauthorized\r\n", answer);
                Assert.Contains("\r\nWWW-Authenticate: Basic realm=\"Test Realm\"\r\n", answer);
                // With no Authorization header the username is empty, not null.
                Assert.Equal("", requests[1].Username);

                // An HTTP/1.0 request without Host gives a relative Url, so OriginalString is just
                // the path and query.
                Exchange(bound, "GET /score?b=z HTTP/1.0\r\n\r\n");
                Assert.Equal("/score?b=z", url);
                Assert.Equal("z", query);
            }
            finally
            {
                server.StopServer();
            }
        }

        /// <summary>
        /// Returns the first capture group of every match in document order, so attribute values
        /// can be compared as an array.
        /// </summary>
        private static string[] Matches(string Html, string Pattern)
        {
            return Regex.Matches(Html, Pattern).Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        [Fact]
        public void RemoteTimeEntryField_BoxesKeysAndMultipliers()
        {
            string name = "PeriodTime";
            RemoteTime time = new RemoteTime(ref name);
            IRemoteContent all = time.GetRemoteContentEntryField(30, 40, 50, 20, "Tenths", 10);
            string html = all.GetHtml();
            Assert.Equal(new[] { "Hr", "Min", "Sec", "Tenths" }, Matches(html, @"<td>(\w+):&nbsp;</td>"));
            // The multipliers are TimeSpan ticks per unit: 10,000,000 per second, 60 times that
            // per minute, 3600 times that per hour, and 10,000,000 / 10 = 1,000,000 per tenth.
            Assert.Equal(new[] { "36000000000", "600000000", "10000000", "1000000" }, Matches(html, @"remote-multiplier='(\d+)'"));
            Assert.Equal(new[] { "30", "40", "50", "20" }, Matches(html, @"width: (\d+)px"));
            // Five elements carry the field name and instance 1, one more than the four boxes.
            Assert.Equal(Enumerable.Repeat("1", 5), Matches(html, @"remote-instance='(\d+)'"));
            Assert.Equal(Enumerable.Repeat("PeriodTime", 5), Matches(html, @"remote-field='(\w+)'"));
            Assert.Equal(3, Regex.Matches(html, @"<td>&nbsp;</td>").Count);

            // With an hour width of 0 only minutes and seconds are drawn; this second field from
            // the same RemoteTime gets instance 2.
            IRemoteContent noHours = time.GetRemoteContentEntryField(40, 50, 0, "", 0);
            html = noHours.GetHtml();
            Assert.Equal(new[] { "Min", "Sec" }, Matches(html, @"<td>(\w+):&nbsp;</td>"));
            Assert.Equal(Enumerable.Repeat("2", 3), Matches(html, @"remote-instance='(\d+)'"));
            Assert.Same(time, Assert.Single(noHours.CommandReceivers));
        }

        [Fact]
        public void RemoteTextSetEntryField_KeysWidthAndMaxLength()
        {
            string name = "Title";
            RemoteTextSet text = new RemoteTextSet(ref name);
            long width = 200, maxLength = 40, none = 0;
            string html = new RemoteTextSetSetTextEntryField(ref text, ref width, ref maxLength).GetHtml();
            // The entry box and its set and clear buttons each carry an action, the field name and
            // the instance.
            Assert.Equal(new[] { "settext-entry", "settext-button", "cleartext-button" }, Matches(html, @"remote-action='([\w-]+)'"));
            Assert.Equal(Enumerable.Repeat("1", 3), Matches(html, @"remote-instance='(\d+)'"));
            Assert.Equal(Enumerable.Repeat("Title", 3), Matches(html, @"remote-field='(\w+)'"));
            Assert.Contains("style=' width: 200px;' maxlength=\"40\"", html);

            // A zero width and maxLength leave the style empty and drop the maxlength attribute;
            // this second field of the same RemoteTextSet gets instance 2.
            RemoteTextSetSetTextEntryField plain = new RemoteTextSetSetTextEntryField(ref text, ref none, ref none);
            html = plain.GetHtml();
            Assert.Contains("<input style='' type='text'", html);
            Assert.DoesNotContain("maxlength", html);
            Assert.Equal(Enumerable.Repeat("2", 3), Matches(html, @"remote-instance='(\d+)'"));
            Assert.Same(text, Assert.Single(plain.CommandReceivers));
        }
    }
}
