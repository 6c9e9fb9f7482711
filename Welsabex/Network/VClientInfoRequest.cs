/*
 * Serializable request for a client's details, looked up by one string that may be an id or a
 * name.
 */
#region Using Directives

using System;

#endregion

namespace Welsabex.Network
{
    [Serializable]
    public class VClientInfoRequest : VWelsabexRequest
    {
        public string IdOrName;

        public VClientInfoRequest(string idOrName)
        {
            IdOrName = idOrName;
        }


        /// <summary>
        /// Reports ClientInfo as the request kind.
        /// </summary>
        public override EVWelsabexRequestType Type
        {
            get { return EVWelsabexRequestType.ClientInfo; }
        }
    }
}
