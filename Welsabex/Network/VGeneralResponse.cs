/*
 * Serializable response with no payload, used for success or, through the error constructor, for a
 * failure message.
 */
#region Using Directives

using System;

#endregion

namespace Welsabex.Network
{
    [Serializable]
    public class VGeneralResponse : VWelsabexResponse
    {
        public VGeneralResponse()
        { }


        public VGeneralResponse(string error) : base(error) { }


        public override EVWelsabexResponseType Type
        { get { return EVWelsabexResponseType.General; } }
    }
}
