/*
 * Serializable request for the clients-in-club report; it carries no fields beyond the base
 * request's user id.
 */
#region Using Directives

using System;

#endregion

namespace Welsabex.Network
{
    [Serializable]
    public class VClientsInClubRequest : VWelsabexRequest
    {
        public override EVWelsabexRequestType Type
        {
            get { return EVWelsabexRequestType.ClientsInClubReport; }
        }
    }
}
