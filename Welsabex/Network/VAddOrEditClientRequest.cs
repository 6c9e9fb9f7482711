/*
 * Serializable request to add or edit a client, sending its fields as an untyped array with a flag
 * that picks add or edit.
 */
#region Using Directives

using System;

#endregion

namespace Welsabex.Network
{
    [Serializable]
    public class VAddOrEditClientRequest : VWelsabexRequest
    {
        public object[] ClientFields;
        public bool Add;

        public VAddOrEditClientRequest(object[] clientFields, bool add)
        {
            ClientFields = clientFields;
            Add = add;
        }


        /// <summary>
        /// Maps to slot 0 of ClientFields, which must hold a string; a null or empty array throws.
        /// </summary>
        public string ID
        {
            get { return (string)ClientFields[0]; }
            set { ClientFields[0] = value; }
        }


        public override EVWelsabexRequestType Type
        {
            get { return EVWelsabexRequestType.AddOrEditClient; }
        }
    }
}
