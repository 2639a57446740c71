// Plays the engine's part against a running web service: runs frames, registers and signs in a
// user, makes a Client for the signed-in player, uses each of its parts, and prints what came back.
// It also plays the page that hosts the game, which answers every purchase as unpaid.
//     dotnet run --project example -- http://127.0.0.1:8080/api
using System;
using System.Collections.Generic;
using System.Threading;
using PlayerIOClient;
using PlayerIOClient.Internal;
using UnityEngine;

/// <summary>
/// Does the engine's job: each library call runs inside Run, which keeps running frames on this
/// thread until the call reports back.
/// </summary>
public static class Program
{
    /// <summary>
    /// Set by the error callback and by every success callback passed through Run. Run polls it to
    /// know the call has ended.
    /// </summary>
    static bool done;
    static PlayerIOError failure;

    /// <summary>
    /// Clears the shared flags and starts the call with an error callback. It then runs a frame
    /// every 5 ms until done is set or 20 seconds pass.
    /// </summary>
    static void Run(Action<Callback<PlayerIOError>> call)
    {
        done = false;
        failure = null;
        call(error => { failure = error; done = true; });
        DateTime deadline = DateTime.UtcNow.AddSeconds(20);
        while (!done && DateTime.UtcNow < deadline) {
            Engine.RunFrame();
            Thread.Sleep(5);
        }
        // A reported error is rethrown as it is. If there is no error and done is still false, the
        // wait ran out, and a TimeoutException naming the endpoint is thrown.
        if (failure != null || !done)
            throw (Exception)failure ?? new TimeoutException("no answer from " + endpoint);
    }

    static string endpoint;

    public static int Main(string[] args)
    {
        endpoint = args.Length > 0 ? args[0] : "http://127.0.0.1:8080/api";
        var channel = new PlayerIOChannel.MessageSocket(endpoint);
        // Example: TickCount 12345678 gives 12345678 % 100000 = 45678, so the name is player45678.
        // This makes the name differ between runs.
        string name = "player" + Environment.TickCount % 100000;
        try {
            Run(error => channel.SimpleRegister("example", name, "secret", name + "@example.org", null, null, null, null, null, "unity", null,
                output => { Console.WriteLine("registered " + output.UserId); done = true; }, e => error(e)));
            Client client = null;
            // client is assigned inside the success callback. If sign-in fails, Run throws first,
            // so the lines below never see a null client.
            Run(error => channel.SimpleConnect("example", name, "secret", null, "unity", null, output => {
                Console.WriteLine("signed in " + output.UserId + ", players online: " + output.PlayerInsightState.PlayersOnline);
                client = new Client(channel, output.PlayerInsightState, output.PartnerId);
                done = true;
            }, error));
            Run(error => client.PlayerInsight.SetSegments(new[] { "level:beginner" }, () => done = true, error));
            Console.WriteLine("player insight segment level: " + client.PlayerInsight.GetSegment("level"));
            Run(error => client.Notifications.RegisterEndpoint("mail", name + "@example.org", null, true, () => done = true, error));
            Console.WriteLine("notification endpoints: " + client.Notifications.MyEndpoints.Length);
            Run(error => client.PartnerPay.SetTag("examplepartner", () => done = true, error));
            Console.WriteLine("partner: " + client.PartnerPay.CurrentPartner);

            // Plays the hosting page. pageArgs follows ShowDialog's ExternalCall order: dialog
            // name, arguments, token, receiver name. The answer goes back through that receiver's
            // DialogClosed.
            Application.Page = (function, pageArgs) => {
                var arguments = (Dictionary<string, string>)pageArgs[1];
                // A key missing from the dialog arguments throws KeyNotFoundException, which
                // reaches the outer catch.
                Console.WriteLine("page shows the " + pageArgs[0] + " dialog: " + arguments["coinamount"] + " coins for " + arguments["price"] + " cents " + arguments["currency"]);
                GameObject.Find((string)pageArgs[3]).SendMessage("DialogClosed", new Dictionary<string, string> { { "error", "unpaid" } });
            };
            try {
                // When the unpaid answer comes back as a PlayerIOError, it is caught here and
                // printed, and the exit code stays 0.
                Run(error => client.Yahoo.Payments.ShowBuyCoinsDialog(100, null, answer => done = true, error));
            } catch (PlayerIOError e) {
                Console.WriteLine("buy coins dialog closed: " + e.Message);
            }
        } catch (Exception e) {
            Console.Error.WriteLine(e.Message);
            return 1;
        }
        return 0;
    }
}
