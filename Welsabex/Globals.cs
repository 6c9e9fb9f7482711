#region Using Directives

using System;
using System.IO;

using VFramework;
using VFramework.Database;
using Welsabex.Data;

#endregion

namespace Welsabex
{
    internal static class Globals
    {
        /// <summary>
        /// The data file beside the exe. It stands in for the Access database the program used.
        /// </summary>
        public static readonly string DATABASE_FILENAME = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "welsabex.xml");

        public static WelsabexDataSet DataSet;
        public static VDatabase m_Database = new VDatabase(DATABASE_FILENAME);
        public static VDictionary m_Dictionary = new VDictionary();
        public static Properties.Settings settings;

        /// <summary>
        /// The clients now in the club.
        /// </summary>
        public static VClientInClubInfoList ClientsInClub = new VClientInClubInfoList();

        /// <summary>
        /// Loads the settings and the data, and hands the program's strings to VLoc.
        /// </summary>
        public static void Load()
        {
            settings = Properties.Settings.Default;
            DataSet = new WelsabexDataSet();
            m_Database.FillDataSet(DataSet);
            VLoc.Resources = Properties.Resources.ResourceManager;
        }
    }
}
