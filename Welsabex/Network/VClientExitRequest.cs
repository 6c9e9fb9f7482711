/*
 * Serializable request reporting that a client left, sending the client's id and a visit count.
 */
#region Using Directives

using System;

#endregion

namespace Welsabex.Network
{
    [Serializable]
    public class VClientExitRequest : VWelsabexRequest
    {
        public string ClientId;
        /// <summary>
        /// Held as a short, so only values from -32768 to 32767 fit.
        /// </summary>
        public short VisitCount;

        public VClientExitRequest(string clientId, short visitCount)
        {
            ClientId = clientId;
            VisitCount = visitCount;
        }


        public override EVWelsabexRequestType Type
        {
            get { return EVWelsabexRequestType.ClientExit; }
        }
    }
}
