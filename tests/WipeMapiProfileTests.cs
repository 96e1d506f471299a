/*
 * Tests drive the WipeMapiProfile form against the current user's registry hive. Each test clears
 * or seeds the profile and Outlook setup keys, clicks the form's private buttons through
 * reflection, and checks the status box text and what is left in the registry. The last test runs
 * Main on a real message loop and reads the form from a one-shot Idle handler.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace cylabex.wipemapiprofile.Tests
{
    public class WipeMapiProfileTests
    {
        const string ProfileKey = @"Software\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles";
        const string AutoKey = @"Software\Microsoft\Office\14.0\Outlook\Setup";

        static T Field<T>(Form form, string name)
        {
            // If no non-public instance field has this name, GetField returns null and this line
            // throws.
            return (T)typeof(WipeMapiProfile).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        static string ClickWipe()
        {
            using (var form = new WipeMapiProfile())
            {
                // PerformClick only raises Click when the button can be selected, which needs the
                // form shown.
                form.Show();
                Field<Button>(form, "btn_wipe").PerformClick();
                return Field<TextBox>(form, "Statusbox").Text;
            }
        }

        static void RemoveKeys()
        {
            // Passing false makes each delete a no-op when the key is absent, so every test starts
            // from empty keys.
            Registry.CurrentUser.DeleteSubKeyTree(ProfileKey, false);
            Registry.CurrentUser.DeleteSubKeyTree(AutoKey, false);
        }

        [Fact]
        public void WipeDeletesProfilesAndFirstRun()
        {
            RemoveKeys();
            Registry.CurrentUser.CreateSubKey(ProfileKey + @"\Outlook").SetValue("x", "1");
            Registry.CurrentUser.CreateSubKey(ProfileKey + @"\Other").SetValue("x", "2");
            var setup = Registry.CurrentUser.CreateSubKey(AutoKey);
            setup.SetValue("First-Run", "1");
            setup.SetValue("Other", "2");

            Assert.Equal("Wipe started\r\nProfileKey Delete Successful\r\nAutoRunKey Delete Successful\r\nWipe finished", ClickWipe());
            Assert.Null(Registry.CurrentUser.OpenSubKey(ProfileKey));
            setup = Registry.CurrentUser.OpenSubKey(AutoKey);
            // Only the First-Run value goes; the Setup key and its other values stay.
            Assert.Null(setup.GetValue("First-Run"));
            Assert.Equal("2", setup.GetValue("Other"));
        }

        [Fact]
        public void WipeReportsMissingKeysAsNotFound()
        {
            RemoveKeys();
            Assert.Equal("Wipe started\r\nProfileKey not found\r\nAutoRunKey not found\r\nWipe finished", ClickWipe());
        }

        [Fact]
        public void MainOpensWaitingFormAndExitEndsIt()
        {
            string status = null;
            EventHandler idle = null;
            idle = (s, e) =>
            {
                // Unsubscribing first keeps later idle events from reading and clicking again.
                Application.Idle -= idle;
                var form = Application.OpenForms[0];
                status = Field<TextBox>(form, "Statusbox").Text;
                Field<Button>(form, "btn_Exit").PerformClick();
            };
            Application.Idle += idle;
            // Main blocks until Exit closes the form, so status is set before the assert.
            WipeMapiProfile.Main();
            Assert.Equal("Wait for Action", status);
        }
    }
}
