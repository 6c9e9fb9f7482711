/*
 * Common base of the response classes here, binding the framework response to the response-type
 * enumeration and passing an optional error text to it.
 */
#region Using Directives

using System;

#endregion

namespace Welsabex.Network
{
    [Serializable]
    public abstract class VWelsabexResponse : VFramework.Network.VResponse<EVWelsabexResponseType>
    {
        public VWelsabexResponse()
        { }


        public VWelsabexResponse(string error):base(error)
        { }
    }
}
