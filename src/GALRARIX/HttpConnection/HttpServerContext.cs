// this class is passed to the event handler and contains both the request and the response
// classes so that the handling applicaiton can process the request and fill in the response.
//
// the response class returns an event to the parent class with a fully populated response
// so that the buffered data can be sent

namespace GALRARIX.HttpConnection
{
	/// <summary>
	/// Holds the request and response for one parsed request. Both are fixed at construction and
	/// exposed read-only, so a handler fills in the response object it is given and calls its Send.
	/// </summary>
	internal class HttpServerContext
	{
		
		private HttpServerRequest m_oRequest;
		private HttpServerResponse m_oResponse;
		
		internal HttpServerContext(ref HttpServerRequest TheRequest, ref HttpServerResponse TheResponse)
		{
			m_oRequest = TheRequest;
			m_oResponse = TheResponse;
		}
		
		// // getter/settter for the Request
		public HttpServerRequest Request
		{
			get
			{
				return m_oRequest;
			}
		}
		
		
		// // getter/settter for the Response
		public HttpServerResponse Response
		{
			get
			{
				return m_oResponse;
			}
		}
		
	}
	
}
