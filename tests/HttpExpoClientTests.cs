/*
 * Exercises HttpExpoClient directly against the StandIn servers. Each test builds a debug client
 * whose callbacks append tagged lines to m_events, fires one request, then waits for a line with a
 * given prefix before checking what was collected. Every access to m_events takes its lock,
 * because the callbacks may not run on the test thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Net2ExpoClient.HTTP;
using Net2ExpoClient.Resources;
using Xunit;

namespace Net2ExpoClient.Tests
{
    [Collection("stand-in")]
    public class HttpExpoClientTests
    {
        private readonly StandIn m_standIn;
        private readonly List<string> m_events = new List<string>();

        public HttpExpoClientTests(StandIn standIn)
        {
            m_standIn = standIn;
        }

        /// <summary>A client whose callbacks write to m_events.</summary>
        private HttpExpoClient Client(int port = StandIn.PORT, string secret = StandIn.SECRET)
        {
            // The server logs Version on initialize, which lets a test find 9.9.9 in its output.
            var client = new HttpExpoClient("localhost", port, secret) { IsDebug = true, Version = "9.9.9" };
            client.OnHttpError = msg => Add("error " + msg);
            client.OnDebug = Add;
            client.OnHttpAlive = (isAlive, errorMsg) => Add(string.Format("alive {0} {1}", isAlive, errorMsg));
            client.OnHttpRequestDone = success => Add("done " + success);
            // Flattens the initialize result into one line: level ids, durations by their string
            // form, the third duration's id and the period flag, for example initialize 1,2,3 1
            // day,3 days,1 week 7 True.
            client.OnHttpInitialize = (levels, durations, periodSelection) => Add(string.Format("initialize {0} {1} {2} {3}", string.Join(",", levels.Select(item => item.Id)), string.Join(",", durations), durations[2].Id, periodSelection));
            return client;
        }

        private void Add(string line)
        {
            lock (m_events) m_events.Add(line);
        }

        private List<string> WaitFor(string prefix)
        {
            // Polls until a matching line arrives, then returns a copy taken under the lock so
            // that later callbacks cannot change the list during the asserts.
            UI.Until(() => { lock (m_events) return m_events.Any(line => line.StartsWith(prefix)); });
            lock (m_events) return m_events.ToList();
        }

        [Fact]
        public void InitializeReadsTheChoicesAndSendsTheVersion()
        {
            Client().PostInitialize();
            Assert.Contains("initialize 1,2,3 1 day,3 days,1 week 7 True", WaitFor("initialize"));
            Assert.Contains("initialize from client version 9.9.9", m_standIn.Log);
        }

        [Fact]
        public void WrongSecretReportsTheConnectionDown()
        {
            // With a wrong secret, initialize is reported through OnHttpAlive with a 401 in the
            // message, and exactly one alive line appears; setting Secret on the same client then
            // lets an alive call succeed.
            var client = Client(secret: "wrong");
            client.PostInitialize();
            Assert.Contains("401", WaitFor("alive").Single(line => line.StartsWith("alive")));
            client.Secret = StandIn.SECRET;
            client.PostAlive();
            Assert.Contains("alive True ", WaitFor("alive True"));
        }

        [Fact]
        public void AliveRetriesOnceWhenTheServerIsDown()
        {
            // No server listens on DOWN_PORT, so exactly one retry line is expected before the
            // connection is reported down.
            Client(StandIn.DOWN_PORT).PostAlive();
            var events = WaitFor("alive");
            Assert.Single(events, "DEBUG = Alive retry");
            Assert.Single(events, line => line.StartsWith("alive False "));
        }

        [Fact]
        public void PrintOfUnknownChoiceFails()
        {
            // Access level 99 is unknown to the server, so the error callback gets printingFailed
            // and the request ends with done False.
            Client().PostPrint(DateTime.Today, DateTime.Today, 99, 1);
            var events = WaitFor("done");
            Assert.Contains("error " + Lang.printingFailed, events);
            Assert.Contains("done False", events);
        }

        [Fact]
        public void ClipboardContentThatTheHandlerRefusesFails()
        {
            var client = Client();
            // A clipboard handler that throws makes the request fail. The exception text,
            // including the first four characters of the server's reply, reaches OnHttpError.
            client.OnHttpClipboard = msg => { throw new Exception(Lang.invalidClipboardContent + " " + msg.Substring(0, 4)); };
            client.PostClipboard(DateTime.Today, DateTime.Today, 1, 1);
            var events = WaitFor("done");
            Assert.Contains("error " + Lang.invalidClipboardContent + " PIN:", events);
            Assert.Contains("done False", events);
        }
    }
}
