using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Text;
using Net2ExpoClient.Utils;
using Net2ExpoClient.Resources;

namespace Net2ExpoClient.HTTP
{
	public delegate void OnHttpPrintDoneType();     //print done (inform Net2Expo)

	/// <summary>
	/// POST requests to Net2Expo server
	/// </summary>
	public class HttpExpoCLient
	{
		private const string USER_NAME               = "Net2ExpoClient";

		private HttpClient  m_client;
		private string      m_address;
		private int         m_port;
		private string      m_secret;
		private bool        m_isDebug;
		private volatile bool m_aliveRetry;

		//public
		public OnHttpMsgType         OnHttpError;                     //issue with posting task to client
		public OnHttpMsgType         OnDebug;
		public OnHttpPrintDoneType   OnHttpPrintDone;                 //print is done (inform Net2Expo)
		public OnHttpAliveType	     OnHttpAlive;                     //Alive status

		public string Address
		{
			set
			{
				m_address = value;
			}
		}

		public int Port
		{
			set
			{
				m_port = value;
			}
		}

		public string Secret
		{
			set
			{
				// Dashes are stripped before the secret goes into the header, so "ab-cd" is sent
				// as "abcd". A null secret still builds a header, encoding "Net2ExpoClient:".
				if (value != null)
					value = value.Replace("-", "");

				m_secret = value;
				// The header is rebuilt on every set, because it lives in the shared client's
				// default headers and applies to all later requests.
				SetAuthorization();
			}
		}

		public bool IsDebug
		{
			get
			{
				return m_isDebug;
			}

			set
			{
				m_isDebug = value;
			}
		}

		/// <summary>
		/// Class that creates and sends requests to Net2Expo server
		/// </summary>
		/// <param name="address">Target server IP address or URL</param>
		/// <param name="port">Target server port</param>
		/// <param name="secret">Target server secret</param>
		public HttpExpoCLient(string address, int port,  string secret,  int timeout = 5000)
		{
			WebRequestHandler httpSocketsHandler = new WebRequestHandler();
			httpSocketsHandler.ServerCertificateValidationCallback =
				(sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
			m_client = new HttpClient(httpSocketsHandler);
			// Default 5000 ms; a timeout surfaces as an exception in the catch blocks.
			m_client.Timeout = TimeSpan.FromMilliseconds(timeout);

			this.Address    = address;
			this.Port       = port;
			// Must run after m_client exists, since setting Secret writes to its headers.
			this.Secret     = secret;
		}

		/// <summary>
		/// Send request that will share Client's alive status
		/// </summary>
		public async void PostAlive()
		{
			
			var uri = string.Format("https://{0}:{1}/alive", m_address, m_port );

			DoDebug(string.Format("Send alive to: {0}", uri));

			try
			{
				using (var content = await m_client.PostAsync(uri, new StringContent("alive")))
				{
					DoDebug(string.Format("Status code: {0}", content.StatusCode));

					content.EnsureSuccessStatusCode();
				}
				
				//Ok
				m_aliveRetry = false;
				OnHttpAlive?.Invoke(true, "");
				DoDebug(string.Format("Alive success", new object[0]));
			}
			catch (Exception ex)
			{
				DoDebug(string.Format("Alive exception: " + ex.Message, new object[0]));

				//retry immediatly with new connection
				if (!m_aliveRetry)
				{
					DoDebug(string.Format("Alive retry", new object[0]));
					// Only one immediate retry per failure: the flag is set before the recursive
					// call, so a second failure reports through OnHttpAlive instead of looping. A
					// later success clears it again.
					m_aliveRetry = true;
					PostAlive();
					return;
				}

				//other error
				if (ex.InnerException != null)
				{
					OnHttpAlive?.Invoke(false, ex.InnerException.Message);
					return;
				}

				OnHttpAlive?.Invoke(false, ex.Message);
			}
		}

		/// <summary>
		/// Send request that will ask client to print something
		/// </summary>
		public async void PostPrint()
		{
			var uri = string.Format("https://{0}:{1}/print", m_address, m_port);

			DoDebug(string.Format("Send print to: {0}", uri));
			
			try
			{
				using (var content = await m_client.PostAsync(uri, new StringContent("print")))
				{
					content.EnsureSuccessStatusCode(); // OK
				}


				OnHttpPrintDone?.Invoke();
				DoDebug(string.Format("Print success", new object[0]));
			}
			catch (Exception ex)
			{
				DoDebug(string.Format("Print exception: " + ex.Message, new object[0]));

				OnHttpError?.Invoke(Lang.printingFailed);

				// Print done is raised on failure too, so the caller's task is always closed
				// whether or not the server printed.
				OnHttpPrintDone?.Invoke(); //close Net2Expo task. Server is not running
			}
		}

		private void SetAuthorization()
		{
			//Add Authorization header
			var byteArray = Encoding.ASCII.GetBytes(string.Format("{0}:{1}", USER_NAME, m_secret));
			m_client.DefaultRequestHeaders.Authorization =
					   new AuthenticationHeaderValue("Basic", Convert.ToBase64String(byteArray));
		}

		private void DoDebug(string msg)
		{
			if (m_isDebug)
				OnDebug?.Invoke(string.Format("DEBUG = {0}", msg));
		}

	} //class
} //namespace
