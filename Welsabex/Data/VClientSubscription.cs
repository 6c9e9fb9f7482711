using System;

namespace Welsabex.Data
{
    /// <summary>
    /// The client's subscription that a ClientExit reply carries.
    /// </summary>
    [Serializable]
    public class VClientSubscription
    {
    }
}
