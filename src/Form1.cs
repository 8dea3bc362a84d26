/*
 * Lists the accounts from Account.txt in a drop-down and switches Steam's login by rewriting
 * AutoLoginUser under HKCU\software\Valve\Steam. The constructor fills the list and preselects the
 * account that is currently set. Picking an entry shows its whole line. The button ends all
 * "steam" processes, writes the selected line's first field to the registry, then starts the
 * program named by the SteamExe value.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Microsoft.Win32;
using System.Text.RegularExpressions; // 正则表达式使用的库
using System.Diagnostics;

namespace steam切换账号
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Raw lines of Account.txt, indexed in step with gamelist items; stays null when the file
        /// is missing, which startChange_Click checks.
        /// </summary>
        private string[] accountlist;

        public Form1()
        {
            InitializeComponent();
            // Must run after InitializeComponent, since it adds items to gamelist.
            readAccountList();
        }

        /// <summary>
        /// 读取账号列表
        /// </summary>
        public void readAccountList()
        {
            // 避免切换Steam快速刷新界面导致游戏列表刷新到第一个条目
            var autoLoginUser = regRead("AutoLoginUser");

            try{
                accountlist = System.IO.File.ReadAllLines("Account.txt");
            }catch (System.IO.FileNotFoundException){
                MessageBox.Show("找不到Account.txt", "缺失信息");
                return;
            }

            for (int i = 0; i < accountlist.Length; i++)
            {
                if (accountlist[i] != string.Empty)
                {
                    // Each line is split on single spaces: field 0 is the user name written to the
                    // registry, field 2 is the text shown. A line with fewer than three fields
                    // gets a blank item.
                    var fields = accountlist[i].Split(' ');
                    gamelist.Items.Add(fields.Length > 2 ? fields[2] : "");
                    if(fields[0] == autoLoginUser){
                        // Every line, blank or not, adds exactly one item, so line index i is also
                        // the item index; e.g. lines "a x Foo", "", "b y Bar" with AutoLoginUser
                        // "b" select item 2.
                        gamelist.SelectedIndex = i;
                    }
                }
                else
                {
                    gamelist.Items.Add("");
                }
            }
        }

        /// <summary>
        /// 关闭steam进程
        /// </summary>
        /// <param name="processName">进程名</param>
        private void KillProcess(string processName)
        {
            Process[] process = Process.GetProcessesByName(processName);
            foreach (Process item in process)
            {
                try
                {
                    // Waiting for exit lets Steam close fully before the registry is changed and
                    // it is started again.
                    item.Kill();
                    item.WaitForExit();
                }
                catch (Win32Exception) { }
                catch (InvalidOperationException) { }
                finally { item.Dispose(); }
            }
        }

        /// <summary>
        /// 修改注册表username字段
        /// </summary>
        /// <param name="username">要修改的目标</param>
        private void regChange(string username)
        {
            using (RegistryKey regKey = Registry.CurrentUser.CreateSubKey("software\\Valve\\Steam"))
            {
                regKey.SetValue("AutoLoginUser", username);
            }
        }

        /// <summary>
        /// 读取注册表
        /// </summary>
        /// <param name="regname">字段名</param>
        /// <returns>字段值</returns>
        private string regRead(string regname)
        {
            using (RegistryKey regKey = Registry.CurrentUser.CreateSubKey("software\\Valve\\Steam"))
            {
                return regKey.GetValue(regname).ToString();
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 更改注册表字段后用Steam重启游戏
        /// </summary>
        private void startChange_Click(object sender, EventArgs e)
        {
            if (accountlist == null || gamelist.SelectedIndex < 0)
            {
                return;
            }

            KillProcess("steam"); //关闭Steam进程

            // Field 0 is the same user name that readAccountList compares with AutoLoginUser.
            var username = accountlist[gamelist.SelectedIndex].Split(' ')[0];
            regChange(username);

            Process.Start(regRead("SteamExe"))?.Dispose();
        }

        /// <summary>
        /// 更改/选择游戏,显示游戏登录信息
        /// </summary>
        private void gameListIndexChanged(object sender, EventArgs e)
        {
            // Also fires when readAccountList sets SelectedIndex, after accountlist has already
            // been assigned.
            showInfo.Text = "登录信息: " + accountlist[gamelist.SelectedIndex];
        }
    }
}
