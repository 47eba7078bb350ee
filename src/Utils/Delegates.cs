namespace Net2ExpoClient.Utils
{
	public delegate void OnHttpMsgType(string msg);                     //error or debug text
	/// <summary>
	/// errorMsg carries the failure, such as a 401; blank when alive.
	/// </summary>
	public delegate void OnHttpAliveType(bool isAlive, string errorMsg); //connection state
}
