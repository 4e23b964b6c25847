/*
 * Helpers open the sheet through Program, reach the form's private controls by field name through
 * reflection, click toolbar buttons and capture message box texts; the database helpers assert
 * success. Parallel test runs are turned off for the assembly because the tests share the database
 * and static state such as ClsPub.CurUserName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BLL;
using SQLHelper;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    //Drives the sheet as a user does, and reads and writes rows through the program's own ClsCN
    static class Sheet
    {
        public static string NewKey(string sPrefix)
        {
            // Prefix plus ten hex digits, so each test gets its own keys.
            return sPrefix + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        public static DataTable Query(string sSQL, params object[] oValues)
        {
            string sInfo = "";
            DataSet ds = new ClsCN().RunProcReturn(sSQL, "T", ref sInfo, oValues);
            // On failure the test stops with the error text.
            Assert.True(ds != null, sInfo);
            return ds.Tables[0];
        }

        public static void Exec(string sSQL, params object[] oValues)
        {
            string sInfo = "";
            Assert.True(new ClsCN().RunProc(sSQL, ref sInfo, oValues), sInfo);
        }

        public static string ServerDate()
        {
            // Today's date according to the database, in the same yyyy-MM-dd form the sheet shows.
            return Convert.ToDateTime(Query("Select CURRENT_DATE d").Rows[0]["d"]).ToString("yyyy-MM-dd");
        }

        //Starts the sheet as the program does, shows it and lets its timer load it
        public static Xt_CheckExtend Open(params string[] args)
        {
            Xt_CheckExtend oFrm = Program.OpenSheet(args);
            // The form's timer only runs once the form is shown.
            oFrm.Show();
            System.Windows.Forms.Timer oTimer = Field<System.Windows.Forms.Timer>(oFrm, "timer1");
            // Waits up to five seconds, pumping messages, for timer1 to switch itself off after
            // loading; if it does not, the assert fails.
            Pump(() => !oTimer.Enabled, 5000);
            Assert.False(oTimer.Enabled);
            return oFrm;
        }

        public static T Field<T>(Xt_CheckExtend oFrm, string sName)
        {
            // Controls are private instance fields, so the name must match the form's field
            // exactly.
            return (T)typeof(Xt_CheckExtend).GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oFrm);
        }

        public static string Text(Xt_CheckExtend oFrm, string sName)
        {
            return Field<Control>(oFrm, sName).Text;
        }

        public static void Set(Xt_CheckExtend oFrm, string sName, string sText)
        {
            Field<Control>(oFrm, sName).Text = sText;
        }

        public static bool Enabled(Xt_CheckExtend oFrm, string sButton)
        {
            return Field<ToolStripButton>(oFrm, sButton).Enabled;
        }

        //Clicks a toolbar button; returns the text of each message box it showed
        public static List<string> Click(Xt_CheckExtend oFrm, string sButton)
        {
            // PerformClick runs the handler synchronously; any message box it opens is closed by
            // Messages.
            return Messages(() => Field<ToolStripButton>(oFrm, sButton).PerformClick());
        }

        //Runs an action, closing each message box it shows and keeping its text
        public static List<string> Messages(Action oAction)
        {
            List<string> oTexts = new List<string>();
            // A Windows Forms timer ticks on the UI thread, also inside a message box's modal
            // loop, so it can close boxes while the action is still blocked.
            System.Windows.Forms.Timer oCloser = new System.Windows.Forms.Timer();
            oCloser.Interval = 50;
            oCloser.Tick += (s, e) =>
            {
                // Copied to an array first because closing a form changes OpenForms.
                foreach (Form oBox in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // Message boxes are recognised by internal type and field names of the Windows
                    // Forms implementation in use.
                    if (oBox.GetType().Name != "MessageBoxForm") continue;
                    oTexts.Add((string)oBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oBox));
                    oBox.Close();
                }
            };
            oCloser.Start();
            try
            {
                oAction();
                // Pumps for 200 ms more, so boxes opened just as the action returns are also
                // caught.
                Pump(() => false, 200);
            }
            finally
            {
                // Disposing stops the timer even when the action throws.
                oCloser.Dispose();
            }
            return oTexts;
        }

        static void Pump(Func<bool> oDone, int iMilliseconds)
        {
            DateTime dEnd = DateTime.Now.AddMilliseconds(iMilliseconds);
            // Returns on the condition or at the deadline without failing; callers assert
            // afterwards.
            while (!oDone() && DateTime.Now < dEnd)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
