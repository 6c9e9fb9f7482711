/*
 * Common base of the request classes here, binding the framework request to this request-type
 * enumeration.
 */
#region Using Directives

using System;

#endregion

namespace Welsabex.Network
{
    [Serializable]
    public abstract class VWelsabexRequest:VFramework.Network.VRequest<EVWelsabexRequestType>
    {
        public int UserId;

        /// <summary>
        /// Starts UserId at -1 until a caller sets it.
        /// </summary>
        public VWelsabexRequest()
        { UserId = -1; }
    }
}
