// Stand-in for the Steam client, which can't be had here; it is not Steam. Written from what
// src/Form1.cs expects of it: on start it leaves SteamExe (and, given a user name, AutoLoginUser)
// under HKCU\software\Valve\Steam, then says whom it logs in as and runs until it is killed.
using System;
using System.Diagnostics;
using System.Threading;
using Microsoft.Win32;

class Steam
{
    static void Main(string[] args)
    {
        RegistryKey regKey = Registry.CurrentUser.CreateSubKey("software\\Valve\\Steam");
        regKey.SetValue("SteamExe", Process.GetCurrentProcess().MainModule.FileName);
        if (args.Length > 0)
        {
            regKey.SetValue("AutoLoginUser", args[0]);
        }
        regKey.Flush();
        regKey.Close();

        // Like a client, it logs in a moment after it starts, as the user that the key names by
        // then; the key is opened anew, so Mono reads what other processes saved meanwhile.
        Thread.Sleep(5000);
        regKey = Registry.CurrentUser.CreateSubKey("software\\Valve\\Steam");
        Console.WriteLine("logged in as " + regKey.GetValue("AutoLoginUser"));
        Thread.Sleep(Timeout.Infinite);
    }
}
