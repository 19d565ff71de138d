/*
 * Collects the status, headers and text or byte body that a handler sets for one request, then
 * passes itself to HttpServer.SendResponse through Send. It starts as status 500 with an empty
 * text body and a null byte body, so a handler that sets nothing sends an error. The server adds
 * Content-Length, Content-Type and Connection, plus WWW-Authenticate for 401, before writing.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Net.Sockets;

// this class is used by the event handler to construct a response to a client and
// once its completely constructed to send it back to the client

namespace GALRARIX.HttpConnection
{
	internal class HttpServerResponse
	{
		
		
		private HttpServer m_oServer;
		private TcpClient m_oClient;
		
		private NameValueCollection m_oHeaders;
		
		private HttpStatusCode m_lStatusCode;
		private string m_sBody;
		private byte[] m_BodyBytes;
		private System.Version m_oVersion;
		
		// constructor for the response class sets this class up in a correct usable state
		internal HttpServerResponse(ref HttpServer Server, ref TcpClient Client) : base()
		{
			m_oHeaders = new NameValueCollection();
			m_lStatusCode = HttpStatusCode.InternalServerError;
			m_sBody = "";
			// Version is held for the handler; SendResponse writes HTTP/1.1 in the status line
			// regardless.
			m_oVersion = new System.Version(1, 1);
			
			m_oServer = Server;
			m_oClient = Client;
		}
		
		// ------------------------------
		// headers
		// ------------------------------
		
		// this is the response headers
		public NameValueCollection Headers
		{
			get
			{
				return m_oHeaders;
			}
			set
			{
				m_oHeaders = value;
			}
		}
		
		// get and set the status code for the response
		public HttpStatusCode StatusCode
		{
			get
			{
				return m_lStatusCode;
			}
			set
			{
				m_lStatusCode = value;
			}
		}
		
		// get and sets the text body of the request.
		public string Body
		{
			get
			{
				
				return m_sBody;
				
			}
			set
			{
				m_sBody = value;
			}
		}
		
		public byte[] BodyBytes
		{
			get
			{
				return m_BodyBytes;
			}
			set
			{
				m_BodyBytes = value;
			}
		}
		
		// getter / setter for the version
		public System.Version Version
		{
			get
			{
				return m_oVersion;
			}
			set
			{
				m_oVersion = value;
			}
		}
		
		// this holds the raw client object for use with the server object to send data to the client
		internal TcpClient Client
		{
			get
			{
				return m_oClient;
			}
		}
		
		// send the completed response object to the client
		public bool Send()
		{
			// Without a server there is no way to send, so the result is false; otherwise it is
			// the server's result, which is false when the client is null.
			if (m_oServer == null)
			{
				return false;
			}
			
			HttpServerResponse Response = this;
			return m_oServer.SendResponse(ref Response);
		}
		
	}
	
}
