/*
 * Accepts raw text from a NetServer listener, buffers it per TcpClient, and parses it into an
 * HttpServerRequest once the headers and the declared body have arrived. It then raises
 * ClientRequest with an HttpServerContext that pairs the request with a fresh HttpServerResponse.
 * The m_oServer property wires the listener's connect, disconnect and data events to the handlers
 * here, so each connection is tracked in m_oClients from ClientConnected until ClientDisconnected.
 * Each DataReceived appends to that client's buffer and reparses the whole buffer from its start.
 * The handler answers by calling Response.Send, which comes back to SendResponse to fill in
 * default headers, write the status line, headers and body, and then disconnect the client.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Net.Sockets;

// 
//  This class is a HTTP 1.1 server processes TcpClients and fires an event that passes a 
//  HttpServerContext class which amalgamates the HttpServerRequest and the HttpServerResponse
//  classes
//
namespace GALRARIX.HttpConnection
{
	internal class HttpServer
	{
		
		
		// some internal variables to keep the class ticking.
		[System.Runtime.CompilerServices.AccessedThroughProperty("m_oServer")]
		private GALRARIX.NetworkConnection.NetServer _m_oServer;
		/// <summary>
		/// Realm text placed in the WWW-Authenticate header when a response carries status 401; it
		/// starts empty.
		/// </summary>
		private string m_sRealm;
		
		/// <summary>
		/// Holds one ClientInfo per connected TcpClient, added on connect and removed on
		/// disconnect; data from a client not in this list is dropped.
		/// </summary>
		private System.Collections.Generic.List<ClientInfo> m_oClients;
		
		// constructor stuff
		public HttpServer() : base()
		{
			// Assigning through the property rather than the field is what subscribes this class
			// to the listener's events.
			m_oServer = new GALRARIX.NetworkConnection.NetServer();
			m_sRealm = "";
			m_oClients = new System.Collections.Generic.List<ClientInfo>();
			
		}
		
		// the listener that manages HTTP connections
		private GALRARIX.NetworkConnection.NetServer m_oServer
		{
			get
			{
				return _m_oServer;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				GALRARIX.NetworkConnection.NetServer.DataReceivedEventHandler _m_oServer_DataReceived = m_oServer_DataReceived;
				GALRARIX.NetworkConnection.NetServer.ClientDisconnectedEventHandler _m_oServer_ClientDisconnected = m_oServer_ClientDisconnected;
				GALRARIX.NetworkConnection.NetServer.ClientConnectedEventHandler _m_oServer_ClientConnected = m_oServer_ClientConnected;
				// The same handler delegates are detached from the previous listener before being
				// attached to the new one, so a replaced listener no longer calls in here;
				// assigning null leaves no listener attached.
				if (_m_oServer != null)
				{
					_m_oServer.DataReceived -= _m_oServer_DataReceived;
					_m_oServer.ClientDisconnected -= _m_oServer_ClientDisconnected;
					_m_oServer.ClientConnected -= _m_oServer_ClientConnected;
				}
				_m_oServer = value;
				if (_m_oServer != null)
				{
					_m_oServer.DataReceived += _m_oServer_DataReceived;
					_m_oServer.ClientDisconnected += _m_oServer_ClientDisconnected;
					_m_oServer.ClientConnected += _m_oServer_ClientConnected;
				}
			}
		}
		
		
		// the event definition for the main even this class fires.
		public delegate void ClientRequestEventHandler(ref HttpServerContext Context);
		/// <summary>
		/// Backing delegate for ClientRequest, null until a handler is added; with no handler, a
		/// parsed request gets no response from this class.
		/// </summary>
		private ClientRequestEventHandler ClientRequestEvent;
		public event ClientRequestEventHandler ClientRequest
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				ClientRequestEvent = (ClientRequestEventHandler) System.Delegate.Combine(ClientRequestEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				ClientRequestEvent = (ClientRequestEventHandler) System.Delegate.Remove(ClientRequestEvent, value);
			}
		}
		
		
		// // ======================================================================
		// // SERVER UTILITY FUNCTIONS
		// // ======================================================================
		
		// this function accepts a nameValueCollection object and returns a list of the headers joined by the new lines
		private string HeadersToString(ref NameValueCollection Headers)
		{
			// Builds one "Name: value" line per key joined by CRLF, with no trailing CRLF, which
			// SendResponse adds. For example, Content-Type text/html and Connection close give
			// "Content-Type: text/html\r\nConnection: close". A key added more than once yields
			// its values comma-joined, as NameValueCollection returns them.
			if (Headers.Count < 1)
			{
				return "";
			}
			string[] HeaderArray = new string[Headers.Count];
			for (int i = 0; i < Headers.Count; ++i)
			{
				HeaderArray[i] = Headers.GetKey(i) + ": " + Headers[i];
			}
			return string.Join("\r\n", HeaderArray);
		}
		
		
		// // =======================================================
		// // LISTEN PROPERTIES
		// // =======================================================
		
		// this is the getter / setter for the realm that is returned for the authintication headers.
		public string Realm
		{
			set
			{
				m_sRealm = value;
			}
			get
			{
				return m_sRealm;
			}
		}
		
		
		// // =======================================================
		// // SERVER FUNCTIONS
		// // =======================================================
		
		// start the server listening on the endpoint passed
		public IPEndPoint Start(ref IPEndPoint Endpoint)
		{
			// Returns the endpoint that the listener's own Start reports back.
			return m_oServer.Start(ref Endpoint);
		}
		
		// stop the server listening..
		public void StopServer()
		{
			
			if (m_oServer != null)
			{
				
				// An ObjectDisposedException from a listener that is already torn down is ignored,
				// so StopServer does not throw for it.
				try
				{
					m_oServer.StopServer();
				}
				catch (System.ObjectDisposedException)
				{
				}
			}
		}
		
		
		// this function sets up the client information objects to hold data receiced from the client
		// until its ready to process the buffer.  Given its a stateless protocol there may be more
		// than one request per client so it must hold data until its ready.
		private void m_oServer_ClientConnected(ref TcpClient NewClient)
		{
			
			// The buffer starts empty and grows with every DataReceived for this client.
			ClientInfo Info = new ClientInfo(ref NewClient);
			m_oClients.Add(Info);
		}
		
		// this function sorts out the client information disconnection.
		private void m_oServer_ClientDisconnected(ref TcpClient OldClient)
		{
			
			ClientInfo Info = FindClient(ref OldClient);
			if (Info == null)
			{
				return;
			}
			// Dropping the entry discards any partial request still buffered for that client.
			m_oClients.Remove(Info);
			
		}
		
		// renamed this event handler so that its better understood what it does.
		private void m_oServer_DataReceived(ref TcpClient Client, string Message)
		{
			
			ClientInfo Info = FindClient(ref Client);
			if (Info == null)
			{
				return;
			}
			
			// Data is appended before parsing because a request may arrive in several pieces. The
			// whole buffer is reparsed each time, so a request is raised only once its headers and
			// declared body are all present.
			Info.AddData(ref Message);
			
			HttpServerRequest Request = ParseRequestData(ref Info);
			if (Request != null)
			{
				RaiseRequest(ref Request);
			}
			
		}
		
		// this function handles the scanning through the m_oClients collection for a client info class with the
		// client object passed
		private ClientInfo FindClient(ref TcpClient Client)
		{
			// Matches by reference on the TcpClient object, so the listener must pass the same
			// instance it passed to ClientConnected.
			foreach (ClientInfo Info in m_oClients)
			{
				if (Info.Client == Client)
				{
					return Info;
				}
			}
			return null;
		}
		
		// this guts takes the full request data form the client and splits it up into the
		// relevent sections (methdo, headers, body etc...) and then returns a full request object
		private HttpServerRequest ParseRequestData(ref ClientInfo Info)
		{
			
			bool InBody = false;
			TcpClient Client = Info.Client;
			HttpServerRequest Request = new HttpServerRequest(ref Client);
			
			string AllData = Info.Data;
			
			string[] HeaderLines = AllData.Split(new string[] { "\r\n"}, StringSplitOptions.None);
			
			long LineCount = 0;
			
			foreach (string CurrentLine in HeaderLines)
			{
				string Line = CurrentLine;
				
				LineCount++;
				
				// A bad request line makes the whole buffer yield null, so no request is raised
				// for it.
				if (LineCount == 1)
				{
					// --------------------------------
					// first line is the request line
					if (ParseRequestLine(ref Line, ref Request))
					{
						continue;
					}
					else
					{
						return null;
					}
				}
				
				if (! InBody)
				{
					
					// check for blank line which determines when the body part starts
					if (string.Compare(Line, "", false) == 0)
					{
						InBody = true;
					}
					else
					{
						
						//-----------------------------
						// process the headers
						ParseHeaderLine(ref Line, ref Request);
						
					}
				}
				else
				{
					
					//-----------------------------
					// process the body ( = null for GET request but may not be)
					Request.AddBody(ref Line);
					
					// Body.Length counts characters, including the CRLFs rejoined by AddBody. With
					// Content-Length 5, the body line "a=1&b" completes the request, while "a=1"
					// alone (3) falls through to null and waits for more data.
					if (Request.Body.Length >= Request.ContentLength)
					{
						return Request; // complete reqeust received
					}
					
				}
				
			}
			
			// Reached when the buffer ends before the blank line or before the body is long
			// enough; null tells the caller the request is not complete yet.
			return null;
			
		}
		
		// this gets the first line in a request and from that determines the request method
		// the url and the http version of the reqeust
		private bool ParseRequestLine(ref string LineData, ref HttpServerRequest Request)
		{
			
			// Splits on single spaces: "GET /a?x=1 HTTP/1.1" gives GET, /a?x=1 and HTTP/1.1, and
			// any parts past the third are ignored.
			string[] Parts = LineData.Split(new string[] { " "}, StringSplitOptions.None);
			// 0 = method, 1 = full url request, 2 = http version
			
			if (Parts.Length < 3)
			{
				return false;
			}
			
			Request.SetMethod(ref Parts[0]);
			Request.SetRawUrl(ref Parts[1]);
			System.Version RequestVersion = ParseRequestVersion(Parts[2]);
			Request.SetVersion(ref RequestVersion);
			
			return true;
		}
		
		// this guts parses a version string that is in the format HTTP/x.x and returns a
		// version number object
		private System.Version ParseRequestVersion(string VersionString)
		{
			
			// "HTTP/1.1" gives ["HTTP","1.1"] and Version 1.1. A string with no slash returns
			// null, as does a second part that Version cannot parse, so the request's Version can
			// end up null.
			string[] VParts = VersionString.Split(new string[] { "/"}, StringSplitOptions.None);
			// 0 = HTTP, 1 = client version
			
			if (VParts.GetUpperBound(0) < 1)
			{
				return null; // no version information
			}
			try
			{
				return new System.Version(VParts[1]);
			}
			catch (System.Exception)
			{
				return null; // bad version string
			}
			
		}
		
		// this function splits each header line which is a pathway of header keyword and header value
		// and splits it and adds it to the request header collection
		private bool ParseHeaderLine(ref string LineData, ref HttpServerRequest Request)
		{
			
			// ColonPos is one past the first colon, so IndexOf's -1 becomes 0 and marks a line
			// with no colon, which adds no header. Only the first colon splits: "Host: a:80" gives
			// Host and "a:80".
			int ColonPos = LineData.IndexOf(":") + 1;
			if (ColonPos < 1)
			{
				return false;
			}
			
			string keyword = LineData.Substring(0, Math.Min(ColonPos - 1, LineData.Length)).Trim();
			string value = LineData.Substring(ColonPos).Trim();
			// Set replaces any earlier value, so a header repeated in the request keeps only its
			// last value.
			Request.Headers.Set(keyword, value);
			
			return false;
		}
		
		// this sub raises the event which passes the complete context to the handling code.
		private void RaiseRequest(ref HttpServerRequest Request)
		{
			// The response gets this server and the request's client, so its Send routes back into
			// SendResponse on the same connection.
			HttpServer Server = this;
			TcpClient Client = Request.Client;
			HttpServerResponse Response = new HttpServerResponse(ref Server, ref Client);
			HttpServerContext Context = new HttpServerContext(ref Request, ref Response);
			if (ClientRequestEvent != null)
			{
				ClientRequestEvent(ref Context);
			}
		}
		
		// this class is the actual sending code which the response object has to call.
		// this is a little convoluted and takes a worst case approach where the data 
		// is buffered and then sent
		//
		// as part of this process the response object has to be processed to ensure it
		// has all the correct headers etc...
		internal bool SendResponse(ref HttpServerResponse Response)
		{
			
			string ResponseData = "";
			
			// Without a client there is nothing to write to, and no default headers are added.
			if (Response.Client == null)
			{
				return false;
			}
			
			// Defaults must be filled in before the header block is serialised below.
			ProcessResponseBeforeSending(ref Response);
			
			// The reason phrase is the enum name, so 404 becomes "HTTP/1.1 404 NotFound"; the
			// response's Version is not used here.
			ResponseData = ResponseData + "HTTP/1.1 " + ((int) Response.StatusCode).ToString("D") + " " + Response.StatusCode.ToString("G") + "\r\n";
			
			NameValueCollection Headers = Response.Headers;
			if (Response.Headers.Count > 0)
			{
				ResponseData = ResponseData + HeadersToString(ref Headers) + "\r\n";
			}
			Response.Headers = Headers;
			
			// This CRLF ends the header block; with no headers it directly follows the status
			// line's CRLF.
			ResponseData = ResponseData + "\r\n";
			ResponseData = ResponseData + Response.Body;
			
			TcpClient Client = Response.Client;
			// The text body goes out with the status line and headers, and any byte body follows
			// in a separate send.
			m_oServer.SendData(ref Client, ref ResponseData);
			// Any exception from sending the byte body is swallowed, so the disconnect below still
			// happens.
			try
			{
				Client = Response.Client;
				byte[] BodyBytes = Response.BodyBytes;
				m_oServer.SendDataBytes(ref Client, ref BodyBytes);
				Response.BodyBytes = BodyBytes;
			}
			catch (System.Exception)
			{
				// just gracefull cope
			}
			
			Client = Response.Client;
			// Every response ends the connection, matching the Connection: close header, so each
			// connection carries one response.
			m_oServer.DisconnectClient(ref Client);
			
			return true;
		}
		
		// this class checks the request and makes sure the content length is correctky set and 
		// adds other headers that may be required such as Content-Length and Content-Type.
		private void ProcessResponseBeforeSending(ref HttpServerResponse Response)
		{
			
			// The length counts both bodies: Body "hello" plus 10 BodyBytes gives 15. When
			// BodyBytes is null, the exception leaves just the text length.
			long ContentLength = Response.Body.Length;
			
			try
			{
				ContentLength = ContentLength + Response.BodyBytes.Length;
			}
			catch (System.Exception)
			{
			}
			
			// A Content-Length already set by the handler is kept as is.
			if (Response.Headers.Get("Content-Length") == null)
			{
				Response.Headers.Set("Content-Length", ContentLength.ToString());
			}
			
			// if a 401 (auth needed) the add the authenticate header
			if (Response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
			{
				if (Response.Headers.Get("WWW-Authenticate") == null)
				{
					Response.Headers.Add("WWW-Authenticate", "Basic realm=\"" + m_sRealm + "\"");
				}
			}
			
			if (Response.Headers.Get("Content-Type") == null)
			{
				Response.Headers.Set("Content-Type", "text/html");
			}
			// Always overwritten, since SendResponse closes the connection after sending.
			Response.Headers.Set("Connection", "close"); // close this after we request
			
		}
		
		// -------------------------------------------------------------------------
		// client information class
		// this small class object holds the most recently received data packet from 
		// a client so that it can process it.  This will be called many times until 
		// there is a complete request
		// -------------------------------------------------------------------------
		private class ClientInfo
		{
			
			/// <summary>
			/// Holds every piece of text received from this client, in arrival order.
			/// </summary>
			private TcpClient m_oClient;
			
			private string m_sData;
			
			public ClientInfo(ref TcpClient Client) : base()
			{
				m_sData = "";
				m_oClient = Client;
			}
			
			public void AddData(ref string NewData)
			{
				m_sData = m_sData + NewData;
			}
			
			public string Data
			{
				get
				{
					return m_sData;
				}
			}
			
			public TcpClient Client
			{
				get
				{
					return m_oClient;
				}
			}
			
		}
		
	}
	
}
