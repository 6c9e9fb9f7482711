using System;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

using VFramework.Database;
using Xunit;

// Windows Forms under Mono is not thread-safe.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welsabex.Tests
{
    static class TestProgram
    {
        /// <summary>
        /// Loads the program's data as its start does, from a copy of the shipped data file, and
        /// returns the copy's name.
        /// </summary>
        public static string Load()
        {
            string fileName = Path.GetTempFileName();
            File.Copy(Globals.DATABASE_FILENAME, fileName, true);
            Globals.m_Database = new VDatabase(fileName);
            Globals.ClientsInClub.Clear();
            Globals.Load();
            return fileName;
        }

        /// <summary>
        /// Runs start, which opens a modal dialog, hands the dialog to answer once it is open, and
        /// closes it unless answer did.
        /// </summary>
        public static void Answer(Action start, Action<Form> answer)
        {
            int openForms = Application.OpenForms.Count;
            Exception failure = null;

            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    if (Application.OpenForms.Count <= openForms)
                        return;

                    timer.Stop();
                    Form dialog = Application.OpenForms[Application.OpenForms.Count - 1];
                    try { answer(dialog); }
                    catch (Exception e) { failure = e; }
                    if (dialog.Visible)
                        dialog.Close();
                };
                timer.Start();
                start();
            }

            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>
        /// The control of that name, or without a name the first of that type.
        /// </summary>
        public static T Find<T>(Control parent, string name = null) where T : Control
        {
            if (name != null)
                return (T)parent.Controls.Find(name, true)[0];

            foreach (Control control in parent.Controls)
            {
                T found = control as T ?? Find<T>(control);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
