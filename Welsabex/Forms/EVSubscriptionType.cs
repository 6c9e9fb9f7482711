/*
 * Names three subscription states: active, expired and future.
 */
namespace Welsabex.Forms
{
    public enum EVSubscriptionType
    {
        Active,

        Expired,

        Future
    }
}
