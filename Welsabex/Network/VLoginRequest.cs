/*
 * Serializable login request carrying a username and password as plain string fields, which the
 * constructor stores unchanged.
 */
#region Using Directives

using System;

#endregion

namespace Welsabex.Network
{
    [Serializable]
    public class VLoginRequest : VWelsabexRequest
    {
        public string Username;
        public string Password;

        public VLoginRequest(string username, string password)
        {
            Username = username;
            Password = password;
        }


        /// <summary>
        /// Identifies the request as Login.
        /// </summary>
        public override EVWelsabexRequestType Type
        {
            get { return EVWelsabexRequestType.Login; }
        }
    }
}
