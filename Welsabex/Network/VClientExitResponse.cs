/*
 * Serializable response to a client exit, holding either a subscription or, through the base
 * constructor, an error text.
 */
#region Using Directives

using System;
using Welsabex.Data;

#endregion

namespace Welsabex.Network
{
    [Serializable]
    public class VClientExitResponse : VWelsabexResponse
    {
        private VClientSubscription m_Subscription;


        /// <summary>
        /// Leaves the subscription null, so Subscription returns null; the error constructor does
        /// the same.
        /// </summary>
        public VClientExitResponse()
        { }


        public VClientExitResponse(VClientSubscription subscription)
        { m_Subscription = subscription; }

 
        public VClientExitResponse(string error)
            : base(error)
        { }


        public override EVWelsabexResponseType Type
        { get { return EVWelsabexResponseType.ClientExit; } }


        /// <summary>
        /// Read-only, since the private field is set only in a constructor.
        /// </summary>
        public VClientSubscription Subscription
        { get { return m_Subscription; } }
    }
}
