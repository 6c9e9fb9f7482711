/*
 * The exit request and reply are round-tripped through BinaryFormatter to check that each keeps
 * its fields, its type tag and its error. Separate checks cover how the list of clients in the
 * club treats a card entered twice or a card it does not hold.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using Welsabex.Data;
using Welsabex.Network;
using Xunit;

namespace Welsabex.Tests
{
    public class ProtocolTests
    {
        private static T RoundTrip<T>(T message)
        {
            // BinaryFormatter needs every type it writes to be marked Serializable, as the request
            // and reply bases are.
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, message);
                // The stream is rewound to the start, because Deserialize reads from the current
                // position, which is at the end after writing.
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        [Fact]
        public void RequestsAndRepliesComeBackWithTheirFieldsTypeAndError()
        {
            VClientExitRequest request = new VClientExitRequest("1001", 3);
            // UserId is set after the constructor, so the check below shows that a property set
            // later also survives the trip.
            request.UserId = 7;
            VClientExitRequest sentRequest = RoundTrip(request);
            Assert.Equal("1001", sentRequest.ClientId);
            Assert.Equal(3, sentRequest.VisitCount);
            Assert.Equal(7, sentRequest.UserId);
            Assert.Equal(EVWelsabexRequestType.ClientExit, sentRequest.Type);

            VClientExitResponse failed = RoundTrip(new VClientExitResponse("No such client"));
            Assert.Equal(EVWelsabexResponseType.ClientExit, failed.Type);
            Assert.Equal("No such client", failed.Error);
            Assert.False(failed.Succeeded);

            // The constructor taking text makes a failed reply that carries the text as Error,
            // while the one taking a subscription makes a reply with no error.
            VClientExitResponse succeeded = RoundTrip(new VClientExitResponse(new VClientSubscription()));
            Assert.True(succeeded.Succeeded);
            Assert.NotNull(succeeded.Subscription);
        }

        [Fact]
        public void ClientsInClubKeepTheFirstEntryOfACardAndRemoveIgnoresUnknownCards()
        {
            VClientInClubInfoList clients = new VClientInClubInfoList();
            clients.Add("1001", "First", "Fitness", true, System.DateTime.Now);
            // Adding card 1001 a second time is expected to keep both entries, with IndexOf
            // finding the first one.
            clients.Add("1001", "Second", "Sauna", false, System.DateTime.Now);

            Assert.Equal("First", clients[clients.IndexOf("1001")].FullName);

            // A card the list does not hold is expected to be ignored without throwing, which
            // leaves the count at 2.
            clients.Remove("9999");
            Assert.Equal(2, clients.Count);

            // Removing card 1001 once is expected to drop only the first entry, which leaves
            // Second to be found.
            clients.Remove("1001");
            Assert.Equal("Second", clients[clients.IndexOf("1001")].FullName);
        }
    }
}
