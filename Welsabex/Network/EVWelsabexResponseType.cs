/*
 * Lists the kinds of reply: a general one, a client's entry or a client's exit.
 */
namespace Welsabex.Network
{
    public enum EVWelsabexResponseType
    {
        General,

        ClientEnter,

        ClientExit
    }
}
