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

        // The switcher writes AutoLoginUser just before it starts this, and Mono saves it a few
        // seconds later: read it only then, from the key opened anew.
        Thread.Sleep(5000);
        regKey = Registry.CurrentUser.CreateSubKey("software\\Valve\\Steam");
        Console.WriteLine("logged in as " + regKey.GetValue("AutoLoginUser"));
        Thread.Sleep(Timeout.Infinite);
    }
}
