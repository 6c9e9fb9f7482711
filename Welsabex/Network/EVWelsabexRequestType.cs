/*
 * Lists the kinds of request that can be sent over the network.
 */
namespace Welsabex.Network
{
    public enum EVWelsabexRequestType
    {
        Login,

        ClientInfo,

        ClientUpdate,

        AddOrEditClient,

        ClientExit,

        ClientsInClubReport
    }
}
