/*
 * A one-window tool whose wipe button removes the current user's messaging profile registry tree
 * and then deletes the First-Run value under the Outlook setup key, appending progress to the
 * status box. Each step has its own try/catch, so a failure in the first still lets the second
 * run.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;

namespace cylabex.wipemapiprofile
{
    public partial class WipeMapiProfile : Form
    {
        public WipeMapiProfile()
        {
            InitializeComponent();
            // Replaces the designer's initial "Not started" text.
            Statusbox.Text = "Wait for Action";
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.Run(new WipeMapiProfile());
        }

        private void btn_wipe_Click(object sender, EventArgs e)
        {
            Statusbox.Text = "Wipe started";

            // delete Profile
            string ProfileKey = @"Software\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles";
            
            try
            {
                Statusbox.Text += "\r\nProfileKey";

                // Opened read-only just to test existence, so a missing key reports "not found"
                // instead of reaching DeleteSubKeyTree.
                using (RegistryKey Profile = Registry.CurrentUser.OpenSubKey(ProfileKey))
                {
                    if (Profile != null)
                    {
                        Statusbox.Text += " Delete"; 
                        Registry.CurrentUser.DeleteSubKeyTree(ProfileKey);
                        Statusbox.Text += " Successful";

                    } else 
                    {
                        Statusbox.Text += " not found";
                    }
                }

            } catch (Exception)
            {
                // Appended after any partial text, so a failed delete reads "ProfileKey Delete
                // Delete FAILED".
                Statusbox.Text += " Delete FAILED";
            }

            // Trigger First Run
            Statusbox.Text += "\r\nAutoRunKey";
            string AutoKey = @"Software\Microsoft\Office\14.0\Outlook\Setup";
            string FirstRun = "First-Run";

            try
            {
                using (RegistryKey Setup = Registry.CurrentUser.OpenSubKey(AutoKey))
                {
                    // A missing key or a missing value both yield null here and take the "not
                    // found" branch.
                    if (Setup?.GetValue(FirstRun) != null)
                    {
                        Statusbox.Text += " Delete";
                        // Reopened writable because the first handle is read-only and DeleteValue
                        // needs write access.
                        using (RegistryKey WritableSetup = Registry.CurrentUser.OpenSubKey(AutoKey, true))
                        {
                            WritableSetup.DeleteValue(FirstRun);
                        }
                        Statusbox.Text += " Successful";
                    }
                    else {
                        Statusbox.Text += " not found";
                    }
                }

            } catch (Exception)
            {
                Statusbox.Text += " Delete FAILED";
            }

            Statusbox.Text += "\r\nWipe finished";
        }

        private void Description_Click(object sender, EventArgs e)
        {

        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        
    }
}
