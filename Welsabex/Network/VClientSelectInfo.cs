/*
 * Plain serializable pair of a client's id and full name, with no request or response base class.
 */
#region Using Directives

using System;

#endregion

namespace Welsabex.Network
{
    [Serializable]
    public class VClientSelectInfo
    {
        public string Id;
        public string FullName;

        public VClientSelectInfo(string id, string fullName)
        {
            Id = id;
            FullName = fullName;
        }
    }
}
