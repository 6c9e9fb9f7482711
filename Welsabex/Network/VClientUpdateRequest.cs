/*
 * Serializable request to update a client; the constructor sets only the id, and the name and
 * warning fields stay null unless set afterwards.
 */
#region Using Directives

using System;

#endregion

namespace Welsabex.Network
{
    [Serializable]
    public class VClientUpdateRequest:VWelsabexRequest
    {
        public string ClientId;
        public string FirstName;
        public string FamilyName;
        public string Warning;

        public VClientUpdateRequest(string clientId)
        {
            ClientId = clientId;
        }


        public override EVWelsabexRequestType Type
        {
            get { return EVWelsabexRequestType.ClientUpdate; }
        }
    }
}
