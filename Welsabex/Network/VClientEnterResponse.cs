/*
 * Serializable response to a client entry, carrying the in-club info object that the constructor
 * stores unchanged.
 */
#region Using Directives

using System;
using Welsabex.Data;

#endregion

namespace Welsabex.Network
{
    [Serializable]
    public class VClientEnterResponse : VWelsabexResponse
    {
        public VClientInClubInfo InClubInfo;

        public VClientEnterResponse(VClientInClubInfo inClubInfo)
        { InClubInfo = inClubInfo; }


        /// <summary>
        /// Tags the response as ClientEnter so a receiver can tell its kind.
        /// </summary>
        public override EVWelsabexResponseType Type
        { get { return EVWelsabexResponseType.ClientEnter; } }
    }
}
