/*
 * Extends a list of client entries with lookup and removal by card id. Contains and Remove both
 * use IndexOf's linear scan, so duplicates stay allowed.
 */
using System;
using System.Collections.Generic;

namespace Welsabex.Data
{
    [Serializable]
    public class VClientInClubInfoList : List<VClientInClubInfo>
    {
        public VClientInClubInfoList() : base()
        {

        }

        public void Add(string cardId, string name, string used, bool subscription, DateTime arrived)
        {
            Add(new VClientInClubInfo (cardId, name, used, subscription, arrived));
        }

        public bool Contains(string clientId)
        {
            return IndexOf(clientId) != -1;
        }

        /// <summary>
        /// Returns the position of the first entry whose CardId equals the given id by ordinal
        /// comparison, or -1 if none does. For ids A, B, B and a search for B, it returns 1.
        /// </summary>
        public int IndexOf(string clientId)
        {
            int count = Count;
            for (int i = 0; i < count; i++)
            {
                if (this[i].CardId == clientId)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Removes only the first match, and an unknown id is ignored.
        /// </summary>
        public void Remove(string clientId)
        {
            int index = IndexOf(clientId);
            if (index != -1)
            {
                RemoveAt(index);
            }
        }
    }
}
