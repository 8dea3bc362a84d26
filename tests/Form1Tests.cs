using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace steam切换账号.Tests
{
    public class Form1Tests
    {
        // The Steam stand-in that stubs/steam/build.sh leaves, from tests/bin/Debug/net48.
        private static readonly string steamExe = Path.GetFullPath(
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/steam/steam"));

        /// <summary>
        /// Starts the form in a new working directory holding Account.txt, with the registry as
        /// Steam would have left it. The values are set here and not by the stand-in, so the form
        /// reads them without waiting for it.
        /// </summary>
        private static Form1 start(string autoLoginUser)
        {
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Environment.CurrentDirectory = Directory.CreateDirectory(folder).FullName;
            File.WriteAllLines("Account.txt", new[] { "alice pw1 爱丽丝", "", "bob pw2 鲍勃", " " });
            RegistryKey regKey = Registry.CurrentUser.CreateSubKey("software\\Valve\\Steam");
            regKey.SetValue("SteamExe", steamExe);
            regKey.SetValue("AutoLoginUser", autoLoginUser);
            var form = new Form1();
            form.Show(); // PerformClick does nothing on a form not shown
            return form;
        }

        /// <summary>
        /// Mono saves a key by emptying its file and writing it again, and a stand-in saves the key
        /// as it starts: read in that moment, the value is missing, so the key is read again.
        /// </summary>
        private static string autoLoginUser()
        {
            while (true)
            {
                using (var regKey = Registry.CurrentUser.CreateSubKey("software\\Valve\\Steam"))
                {
                    var user = (string)regKey.GetValue("AutoLoginUser");
                    if (user != null) return user;
                }
            }
        }

        [Fact]
        public void StartListsTheAccountsAndSelectsTheLoggedInOne()
        {
            using (var form = start("bob"))
            {
                var gamelist = (ComboBox)form.Controls["gamelist"];
                Assert.Equal(new object[] { "爱丽丝", "", "鲍勃", "" }, gamelist.Items.Cast<object>());
                Assert.Equal(2, gamelist.SelectedIndex);
                Assert.Equal("登录信息: bob pw2 鲍勃", form.Controls["showInfo"].Text);
            }
        }

        [Fact]
        public void ChoosingAnAccountShowsItsLine()
        {
            using (var form = start("bob"))
            {
                ((ComboBox)form.Controls["gamelist"]).SelectedIndex = 0;
                Assert.Equal("登录信息: alice pw1 爱丽丝", form.Controls["showInfo"].Text);
            }
        }

        [Fact]
        public void SwitchEndsSteamWritesTheUserAndStartsSteamAgain()
        {
            using (var form = start("bob"))
            using (var steam = Process.Start(new ProcessStartInfo(steamExe) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Logged in, it is done with the key, like a client that has run a while; killed
                // while saving, it would leave the key's file empty.
                steam.StandardOutput.ReadLine();
                ((ComboBox)form.Controls["gamelist"]).SelectedIndex = 0;
                ((Button)form.Controls["startChange"]).PerformClick();

                Assert.True(steam.HasExited);
                Assert.Equal("alice", autoLoginUser());
                var restarted = Process.GetProcessesByName("steam").Single(p => p.Id != steam.Id);
                restarted.Kill();
            }
        }

        [Fact]
        public void SwitchWithNothingSelectedDoesNothing()
        {
            using (var form = start("nobody"))
            using (var steam = Process.Start(steamExe))
            {
                Assert.Equal(-1, ((ComboBox)form.Controls["gamelist"]).SelectedIndex);
                ((Button)form.Controls["startChange"]).PerformClick();

                Assert.False(steam.HasExited);
                Assert.Equal("nobody", autoLoginUser());
                steam.Kill();
            }
        }
    }
}
