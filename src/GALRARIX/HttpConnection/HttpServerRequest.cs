/*
 * Holds one parsed HTTP request. HttpServer fills in the method, raw url, version, headers and
 * body through the internal setters while parsing, and handlers read them through the public
 * properties. Url, QueryString, ContentLength, Username and Password are computed on each read
 * from the raw url and headers rather than stored. The TcpClient is kept so that the response and
 * RemoteEndPoint reach the same connection.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

// this class processes the a request line and breaks it apart into fields
// The class also populates a request context object that can be used as required.
// request object includes any passed variables 

namespace GALRARIX.HttpConnection
{
	internal class HttpServerRequest
	{
		
		
		// internal variables 
		private string m_sMethod;
		private System.Version m_oVersion;
		private NameValueCollection m_oHeaders;
		private NameValueCollection m_oQueryString;
		private string m_sRawUrl;
		
		private bool m_FirstBodyAdd;
		private string m_sBody;
		
		private TcpClient m_oClient;
		
		// constructor to create this class in a usable state
		internal HttpServerRequest(ref TcpClient NewClient) : base()
		{
			m_sMethod = "";
			// Version stays 0.0 until the request line is parsed.
			m_oVersion = new System.Version(0, 0);
			m_oHeaders = new NameValueCollection();
			m_oQueryString = new NameValueCollection();
			m_sRawUrl = "";
			m_FirstBodyAdd = true;
			m_sBody = "";
			m_oClient = NewClient;
        }
		
		// ----------------------------------------------------------------------
		// internal seters (only available for use from within this library)
		// ----------------------------------------------------------------------
		
		// this method is the method that was used to make this request (GET, POST etc...)
		internal void SetMethod(ref string NewMethod)
		{
			m_sMethod = NewMethod;
		}
		
		// getter for the request method
		public string Method
		{
			get
			{
				return m_sMethod;
			}
		}
		
		// this is the version of http that the client is claiming
		internal void SetVersion(ref System.Version NewVersion)
		{
			m_oVersion = NewVersion;
		}
		
		// getter for the version
		public System.Version Version
		{
			get
			{
				return m_oVersion;
			}
		}
		
		// -------------------------------
		// headers
		// -------------------------------
		
		// the header collection for this request
		public NameValueCollection Headers
		{
			get
			{
				return m_oHeaders;
			}
		}
		
		
		// as its not avialble in this framework ... here is the request string as in asp
		public NameValueCollection QueryString
		{
			get
			{
				Uri URI = Url;
				if (URI != null)
				{
					// a relative Uri (no usable Host header) has no Query, so it is taken from the raw url
					int QPos = RawUrl.IndexOf('?');
					// For RawUrl "/p?a=1&b=2", QStr is "?a=1&b=2" and ParseQueryString gives a=1
					// and b=2; with no '?' an empty collection is returned.
					string QStr = URI.IsAbsoluteUri ? URI.Query : (QPos < 0 ? "" : RawUrl.Substring(QPos));
					if (QStr != "")
					{
						return System.Web.HttpUtility.ParseQueryString(QStr);
					}
				}
				return new NameValueCollection();
			}
		}
		
		// this is the raw url request
		internal void SetRawUrl(ref string NewRawUrl)
		{
			m_sRawUrl = NewRawUrl;
		}
		
		// getter for the raw Url
		public string RawUrl
		{
			get
			{
				return m_sRawUrl;
			}
		}
		
		// Url request
		public Uri Url
		{
			get
			{
				// try to get the URI
				Uri newURI = null;
				try
				{
					newURI = new Uri(RawUrl, UriKind.Relative);
				}
				catch (System.Exception)
				{
					return null;
				}
				
				// if there is a host header then construct the full URI
				string HostStr = m_oHeaders.Get("Host");
				if (HostStr != null)
				{
					try
					{
						// if we have a host string then add the protocol and host to it..
						newURI = new Uri("http://" + HostStr + RawUrl);
					}
					catch (System.Exception)
					{
					}
				}
				
				return newURI;
				
			}
		}
		
		
		
		// ------------------------------
		// bodies of the request (char / biney)
		// ------------------------------
		
		// this adds a new body data chunck
		internal void AddBody(ref string NewBody)
		{
			// Body lines arrive split on CRLF, so separators are put back between them: adding "a"
			// then "b" gives "a\r\nb".
			if (m_FirstBodyAdd)
			{
				// do not add a carriage return on the first add to keep it in tact
				m_FirstBodyAdd = false;
			}
			else
			{
				m_sBody = m_sBody + "\r\n";
			}
			m_sBody = m_sBody + NewBody;
		}
		public string Body
		{ // getter for the body
			get
			{
				return m_sBody;
			}
		}
		
		// this holds the raw client object for use when the response is prepared to use for replying
		internal TcpClient Client
		{
			get
			{
				return m_oClient;
			}
		}
		
		public IPEndPoint RemoteEndPoint
		{
			get
			{
				if (m_oClient == null)
				{ return null; }
				if (m_oClient.Client == null)
				{ return null; }
				// Returns null when there is no client or socket; the cast expects an IP socket.
				return (IPEndPoint) m_oClient.Client.RemoteEndPoint;
			}
		}
		
		// -------------------------------------
		// Authentication Details
		// -------------------------------------
		public string Username
		{
			get
			{
				string RetUsername = "";
				string RetPassword = "";
				// Both Username and Password decode the Authorization header afresh on each read,
				// and return "" when it is missing or unusable.
				GetUserPass(ref RetUsername, ref RetPassword);
				return RetUsername;
			}
		}
		
		public string Password
		{
			get
			{
				string RetUsername = "";
				string RetPassword = "";
				GetUserPass(ref RetUsername, ref RetPassword);
				return RetPassword;
				
			}
		}
		
		// ------------------------------------
		// request utility class
		// ------------------------------------
		
		public long ContentLength
		{
			get
			{
				
				string Header = m_oHeaders.Get("Content-Length");
				
				long OutNumber = 0;
				// A missing header (null) or a non-number makes TryParse fail, so ContentLength is
				// 0.
				if (long.TryParse(Header, out OutNumber))
				{
					return OutNumber;
				}
				return 0;
			}
		}
		
		// this splits out the username and password fields from the authorization header
		private void GetUserPass([Optional, DefaultParameterValue("")] ref string RetUsername, [Optional, DefaultParameterValue("")] ref string RetPassword)
		{
			RetUsername = "";
			RetPassword = "";
			string HeaderVal = m_oHeaders["Authorization"];
			if (HeaderVal == null)
			{
				return;
			}
			// Splits on single spaces, so "Basic <data>" gives the scheme and the Base64 part; the
			// scheme must match "Basic" exactly, case included.
			string[] Parts = HeaderVal.Split(new string[] { " "}, StringSplitOptions.None);
			// part(0) = type
			// part(1) = encoded data
			if (Parts.Length >= 2)
			{
				string Type = Parts[0];
				string Data = Parts[1];
				switch(Type)
				{
					case "Basic":  // only supporing basic atm 
						try
						{
							// Invalid Base64 returns with both values still empty.
							Data = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(Data));
						}
						catch (System.Exception)
						{
							// gracefull handling for nonBase64 encoding.
							return;
						}
						// only the first colon splits, as a password may hold colons of its own
						string[] ValueParts = Data.Split(new string[] { ":"}, 2, StringSplitOptions.None);
						// [0] = username, [1] = password
						if (ValueParts.Length >= 2)
						{
							// Decoded "user:pa:ss" gives user and pa:ss; decoded text without a
							// colon leaves both values empty.
							RetUsername = ValueParts[0];
							RetPassword = ValueParts[1];
						}
						break;
					default: 
						// unknown version or unsupported version
						
						break;
				}
				
			}
			
		}
    }
	
}
