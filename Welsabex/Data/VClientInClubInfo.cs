/*
 * Holds one client's entry: card id, full name, a usage string, a subscription flag and an arrival
 * time. Public fields and an empty constructor let it be built blank and filled later.
 */
using System;

namespace Welsabex.Data
{
    [Serializable]
    public class VClientInClubInfo
    {
        public string CardId;
        public string FullName;
        public string Used;
        public bool Subscription;
        public DateTime Arrived;

        public VClientInClubInfo() { }

        public VClientInClubInfo(string clientId, string name, string used, bool subscription, DateTime arrived)
        {
            // The clientId argument is stored as CardId, which is the key the list type searches
            // on.
            this.CardId = clientId;
            this.FullName = name;
            this.Used = used;
            this.Subscription = subscription;
            this.Arrived = arrived;
        }
    }
}
