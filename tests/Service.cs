using System;
using System.Threading;
using PlayerIOClient;
using PlayerIOClient.Internal;
using UnityEngine;
using WebService;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PlayerIOClient.Tests
{
    /// <summary>A fresh web service stand-in and a MessageSocket pointed at it; the test runs the frames.</summary>
    public class Service : IDisposable
    {
        public readonly GameWebService Web = new GameWebService();
        public readonly PlayerIOChannel.MessageSocket Channel;

        public Service()
        {
            Channel = new PlayerIOChannel.MessageSocket(Web.Endpoint);
        }

        /// <summary>Signs the user in through Connect (10); the channel then carries their token.</summary>
        public PlayerIOChannel.AuthenticateOutput SignIn(string userId, string partnerId = null, System.Collections.Generic.List<string> segments = null)
        {
            return Await<PlayerIOChannel.AuthenticateOutput>((ok, error) => Channel.Connect("game", null, userId, "auth", partnerId, segments, "unity", null, ok, error));
        }

        /// <summary>Signs the user in and makes a Client from the reply, as a game does.</summary>
        public Client Client(string userId, string partnerId = null)
        {
            var output = SignIn(userId, partnerId, new System.Collections.Generic.List<string> { "tier:free" });
            return new Client(Channel, output.PlayerInsightState, output.PartnerId);
        }

        /// <summary>Runs frames until the call made by start reaches one of its callbacks.</summary>
        public static T Await<T>(Action<Callback<T>, Callback<PlayerIOError>> start)
        {
            object outcome = null;
            bool done = false;
            start(value => { outcome = value; done = true; }, error => { outcome = error; done = true; });
            RunUntil(() => done);
            if (outcome is PlayerIOError error)
                throw error;
            return (T)outcome;
        }

        public static void Await(Action<Callback, Callback<PlayerIOError>> start)
        {
            Await<bool>((ok, error) => start(() => ok(true), error));
        }

        public static PlayerIOError Fails<T>(Action<Callback<T>, Callback<PlayerIOError>> start)
        {
            return Assert.ThrowsAny<PlayerIOError>(() => Await(start));
        }

        public static void RunUntil(Func<bool> done)
        {
            DateTime deadline = DateTime.UtcNow.AddSeconds(20);
            while (!done()) {
                Assert.True(DateTime.UtcNow < deadline, "no callback within 20 seconds");
                Engine.RunFrame();
                Thread.Sleep(1);
            }
        }

        public void Dispose()
        {
            Web.Dispose();
        }
    }
}
