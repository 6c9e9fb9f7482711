/*
 * Holds one client subscription as a read-only value for the payment dialog, along with the two
 * row colours the main window gives to subscriptions that are not active.
 */
using System;
using System.Drawing;

using VFramework;

namespace Welsabex.Forms
{
    /// <summary>
    /// One active subscription of the client, as the payment dialog offers it.
    /// </summary>
    public class Subscription
    {
        /// <summary>
        /// Grid row colours that mark a subscription as not active.
        /// </summary>
        public static readonly Color ExpiredColor = Color.LightSalmon;
        /// <summary>
        /// The main window applies this colour to rows whose start date is still ahead.
        /// </summary>
        public static readonly Color FutureColor = Color.LightSkyBlue;

        private int m_ID;
        private string m_Name;
        private DateTime m_StartTime;
        private DateTime m_EndTime;
        private int m_VisitsRemaining;
        /// <summary>
        /// When true, the visit count is ignored and VisitsText shows the unlimited label instead.
        /// </summary>
        private bool m_IsUnlimitedVisits;

        public Subscription(int id, string name, DateTime startTime, DateTime endTime, int visitsRemaining, bool isUnlimitedVisits)
        {
            m_ID = id;
            m_Name = name;
            m_StartTime = startTime;
            m_EndTime = endTime;
            m_VisitsRemaining = visitsRemaining;
            m_IsUnlimitedVisits = isUnlimitedVisits;
        }

        public int ID
        {
            get { return m_ID; }
        }

        public string Name
        {
            get { return m_Name; }
        }

        public DateTime StartTime
        {
            get { return m_StartTime; }
        }

        public DateTime EndTime
        {
            get { return m_EndTime; }
        }

        public string VisitsText
        {
            // For a limited subscription with 5 visits left this gives "5"; with unlimited visits
            // it gives the localized "Unlimited" text, whatever the count.
            get { return m_IsUnlimitedVisits ? VLoc.Get("Unlimited") : m_VisitsRemaining.ToString(); }
        }
    }
}
