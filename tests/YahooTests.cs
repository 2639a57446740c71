/*
 * Tests the Yahoo features of the client against a fake service by standing in for the page that
 * hosts the game. The constructor installs a page handler that requires every call to be a dialog
 * request, records its arguments and at once sends "DialogClosed" with the current answer to the
 * object named in the fourth argument. Each test then checks refreshed profiles and relations, the
 * arguments the buy dialogs send, the purchases kept by the fake web service, and how the page's
 * answer becomes a result or an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PlayerIOClient.Internal;
using UnityEngine;
using Xunit;
using static PlayerIOClient.Tests.Service;

namespace PlayerIOClient.Tests
{
    /// <summary>The test plays the page that hosts the game: it records each dialog and answers it.</summary>
    public class YahooTests : IDisposable
    {
        readonly List<object[]> dialogs = new List<object[]>();
        /// <summary>
        /// Read each time a dialog is handled, so a test sets it before the call it should answer;
        /// it is not readonly so tests can swap it.
        /// </summary>
        Dictionary<string, string> answer = new Dictionary<string, string>();

        public YahooTests()
        {
            Application.Page = (function, args) => {
                Assert.Equal("PlayerIO.showDialog", function);
                dialogs.Add(args);
                // Because the reply is sent inside the handler, the dialog's callback runs before
                // the show method returns, which the check on closed relies on.
                GameObject.Find((string)args[3]).SendMessage("DialogClosed", answer);
            };
        }

        public void Dispose()
        {
            // The page handler is static and captures this instance's lists, so clearing it keeps
            // it from answering dialogs after this test ends.
            Application.Page = null;
        }

        [Fact]
        public void RefreshFillsProfileAndRelations()
        {
            using (var service = new Service()) {
                service.Web.SetProfile("ann", "Ann", "http://a/ann.png", "DK", new[] { "bob" }, new[] { "eve" });
                service.Web.SetProfile("bob", "Bob", "http://a/bob.png", "SE", new string[0], new string[0]);
                var yahoo = service.Client("ann").Yahoo;
                Await((ok, error) => yahoo.Refresh(ok, error));
                Assert.Equal("Ann", yahoo.Profiles.MyProfile.DisplayName);
                Assert.Equal(new[] { "Bob" }, yahoo.Relations.Friends.Select(f => f.DisplayName));
                Assert.True(yahoo.Relations.IsFriend("bob"));
                Assert.False(yahoo.Relations.IsFriend("eve"));
                Assert.True(yahoo.Relations.IsBlocked("eve"));
                Assert.False(yahoo.Relations.IsBlocked("bob"));
            }
        }

        [Fact]
        public void BuyCoinsShowsTheProvidersAnswerAndPassesThePagesAnswerOn()
        {
            using (var service = new Service()) {
                var client = service.Client("ann");
                answer = new Dictionary<string, string> { { "status", "done" } };
                var result = Await<Dictionary<string, string>>((ok, error) => client.Yahoo.Payments.ShowBuyCoinsDialog(250, new Dictionary<string, string> { { "note", "x" } }, ok, error));
                // Same, not Equal: the dictionary the page returns reaches the caller as the same
                // object.
                Assert.Same(answer, result);
                var shown = dialogs.Single();
                Assert.Equal("buy", shown[0]);
                var arguments = (Dictionary<string, string>)shown[1];
                Assert.Equal(("250", "250", "x"), (arguments["coinamount"], arguments["price"], arguments["note"]));
                Assert.Equal(250, service.Web.Purchases[arguments["purchaseid"]].Coins);
                // The third dialog argument carries the channel's token.
                Assert.Equal(service.Channel.Token, shown[2]);

                answer = new Dictionary<string, string> { { "error", "unpaid" } };
                // An answer holding an "error" key makes the call fail, with the error text as the
                // message; null extra arguments are accepted.
                var error = Assert.Throws<PlayerIOError>(() => Await<Dictionary<string, string>>((ok, fail) => client.Yahoo.Payments.ShowBuyCoinsDialog(10, null, ok, fail)));
                Assert.Equal((ErrorCode.GeneralError, "unpaid"), (error.ErrorCode, error.Message));
            }
        }

        [Fact]
        public void BuyItemsSendsEachItemsKeyAndValues()
        {
            using (var service = new Service()) {
                var client = service.Client("ann");
                var items = new[] { new BuyItemInfo("sword").Set("color", "red"), new BuyItemInfo("potion") };
                Await<Dictionary<string, string>>((ok, error) => client.Yahoo.Payments.ShowBuyItemsDialog(items, null, ok, error));
                var arguments = (Dictionary<string, string>)dialogs.Single()[1];
                // The page gets one price field for the whole list of items.
                Assert.Equal("224", arguments["price"]);
                var bought = service.Web.Purchases[arguments["purchaseid"]].Items;
                Assert.Equal(new[] { "sword", "potion" }, bought.Select(i => i.ItemKey));
                // The payload set through Set on the first item reaches the stored purchase.
                Assert.Equal("red", bought[0].Payload.Single(p => p.Name == "color").Value.StringValue);
            }
        }

        [Fact]
        public void RelationDialogsReportWhenClosed()
        {
            using (var service = new Service()) {
                var relations = service.Client("ann").Yahoo.Relations;
                bool closed = false;
                // The callback takes no value; the target user travels in the dialog arguments
                // under "userId".
                relations.ShowRequestFriendshipDialog("bob", () => closed = true);
                Assert.True(closed);
                Assert.Equal("bob", ((Dictionary<string, string>)dialogs.Single()[1])["userId"]);
            }
        }
    }
}
