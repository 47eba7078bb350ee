using System;

namespace Net2ExpoClient.DAO
{
    /// <summary>
    /// A line of the recent messages, with the time it was made.
    /// </summary>
    public class MsgEntry
    {
        public DateTime Timestamp { get; private set; }
        public string Message { get; private set; }

        public MsgEntry(string msg)
        {
            Timestamp = DateTime.Now;
            Message = msg;
        }
    }
}
