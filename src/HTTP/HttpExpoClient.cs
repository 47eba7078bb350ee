using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Text;
using Net2ExpoClient.Utils;
using Net2ExpoClient.Resources;
using Net2ExpoClient.DAO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Net2ExpoClient.HTTP
{
	public delegate void OnHttpRequestDoneType(bool success);     //print, email or clipboard request done (inform Net2Expo)
	public delegate void OnHttpInitializeType(List<NameIdItem> accessLevels, List<NameIdItem> validityDurations, bool periodSelection);
	public delegate void OnHttpClipboardType(string msg);     //clipboard content: "PIN:<code>" or "QR:<base64 PNG>"

	/// <summary>
	/// POST requests to Net2Expo server
	/// </summary>
	public class HttpExpoClient
	{
		private const string USER_NAME               = "Net2ExpoClient";

		private HttpClient  m_client;
		private string      m_address;
		private int         m_port;
		private string      m_secret;
		private bool        m_isDebug;
		private string      m_version;
		private volatile bool m_aliveRetry;

		//public
		public OnHttpMsgType         OnHttpError;                     //issue with posting task to client
		public OnHttpMsgType         OnDebug;
		public OnHttpRequestDoneType OnHttpRequestDone;               //request is done (inform Net2Expo)
		public OnHttpAliveType	     OnHttpAlive;                     //Alive status
		public OnHttpInitializeType  OnHttpInitialize;                //choices offered by the server
		public OnHttpClipboardType   OnHttpClipboard;                 //code for the clipboard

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

		public string Version
		{
			set
			{
				m_version = value;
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
		public HttpExpoClient(string address, int port,  string secret,  int timeout = 5000)
		{
			WebRequestHandler webRequestHandler = new WebRequestHandler();
			webRequestHandler.ServerCertificateValidationCallback =
				(sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
			m_client = new HttpClient(webRequestHandler);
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
				using (var response = await m_client.PostAsync(uri, new StringContent("alive")))
				{
					DoDebug(string.Format("Status code: {0}", response.StatusCode));

					response.EnsureSuccessStatusCode();
				}
				
				//Ok
				m_aliveRetry = false;
				OnHttpAlive?.Invoke(true, "");
				DoDebug("Alive success");
			}
			catch (Exception ex)
			{
				DoDebug("Alive exception: " + ex.Message);

				//retry immediatly with new connection
				if (!m_aliveRetry)
				{
					DoDebug("Alive retry");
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
		/// Send request that asks for the server's choices (access levels, validity durations, period selection)
		/// </summary>
		public async void PostInitialize()
		{
			var uri = string.Format("https://{0}:{1}/initialize", m_address, m_port);

			DoDebug(string.Format("Send initialize to: {0}", uri));

			try
			{
				JObject answer;
				using (var response = await m_client.PostAsync(uri, JsonContent(new { version = m_version })))
				{
					DoDebug(string.Format("Status code: {0}", response.StatusCode));

					response.EnsureSuccessStatusCode();
					answer = JObject.Parse(await response.Content.ReadAsStringAsync());
				}

				OnHttpInitialize?.Invoke(answer["accessLevels"].ToObject<List<NameIdItem>>(), answer["validityDurations"].ToObject<List<NameIdItem>>(), (bool)answer["periodSelection"]);
				DoDebug("Initialize success");
			}
			catch (Exception ex)
			{
				DoDebug("Initialize exception: " + ex.Message);

				// Reported as alive failure, so the window shows the connection down.
				OnHttpAlive?.Invoke(false, ex.InnerException != null ? ex.InnerException.Message : ex.Message);
			}
		}

		/// <summary>
		/// Send request that will ask client to print an access code
		/// </summary>
		public void PostPrint(DateTime startDate, DateTime endDate, int accessLevelId, int validityDuration)
		{
			PostRequest("print", new { startDate, endDate, accessLevelId, validityDuration }, Lang.printingFailed, null);
		}

		/// <summary>
		/// Send request that will ask client to email an access code
		/// </summary>
		public void PostEmail(string emailAddress, DateTime startDate, DateTime endDate, int accessLevelId, int validityDuration)
		{
			PostRequest("email", new { emailAddress, startDate, endDate, accessLevelId, validityDuration }, Lang.emailFailed, null);
		}

		/// <summary>
		/// Send request for an access code; the answer goes to OnHttpClipboard
		/// </summary>
		public void PostClipboard(DateTime startDate, DateTime endDate, int accessLevelId, int validityDuration)
		{
			PostRequest("clipboard", new { startDate, endDate, accessLevelId, validityDuration }, null, answer => OnHttpClipboard?.Invoke(answer));
		}

		/// <summary>
		/// Send a print, email or clipboard request. A failure, also one thrown by onAnswer, raises
		/// OnHttpError with failedMsg (else the exception's message).
		/// </summary>
		private async void PostRequest(string name, object request, string failedMsg, Action<string> onAnswer)
		{
			var uri = string.Format("https://{0}:{1}/{2}", m_address, m_port, name);

			DoDebug(string.Format("Send {0} to: {1}", name, uri));
			
			try
			{
				using (var response = await m_client.PostAsync(uri, JsonContent(request)))
				{
					response.EnsureSuccessStatusCode(); // OK
					onAnswer?.Invoke(await response.Content.ReadAsStringAsync());
				}


				OnHttpRequestDone?.Invoke(true);
				DoDebug(string.Format("{0} success", name));
			}
			catch (Exception ex)
			{
				DoDebug(string.Format("{0} exception: {1}", name, ex.Message));

				OnHttpError?.Invoke(failedMsg ?? ex.Message);

				// Request done is raised on failure too, so the caller's task is always closed
				// whether or not the server did the job.
				OnHttpRequestDone?.Invoke(false); //close Net2Expo task. Server is not running
			}
		}

		private static StringContent JsonContent(object request)
		{
			return new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");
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
