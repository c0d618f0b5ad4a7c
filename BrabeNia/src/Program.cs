/*
 * Starts the desktop application: it returns early when SingleInstance.HandleRunningInstance
 * returns true, logs the OS version, saves the original settings once, and then gates startup on a
 * registration key. When no valid key is found, the key-entry form runs first, followed by a trial
 * check. The start form opens last and is given true only when no command-line arguments are
 * passed.
 */
using System;
using System.Windows.Forms;
using BrabeNiaLibrary;
using System.Security.Principal;
using Microsoft.Win32;
using System.IO;

namespace BrabeNia
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (SingleInstance.HandleRunningInstance())
            {
                ////This program can only run in single instance
                return;
            }
            BrabeNiaLogging.Log("------------- Application start.----------------", false);
            string osVersion = Environment.OSVersion.ToString();

            BrabeNiaLogging.Log("Your operation system is " + osVersion, false);
            BrabeNiaSetting brabeNiaSetting = new BrabeNiaSetting();
            FasterSetting fasterSetting = FasterSetting.Create(brabeNiaSetting.NetType);

            // The settings file is written only when it is absent, so the first saved copy is kept
            // across later launches.
            if (!File.Exists(fasterSetting.SystemOriginalSettingFileName))
            {
                fasterSetting.SaveFileRegistry();
            }
            if (!RegistryHelper.CheckForValidRegKey())
            {
                FormEnterRegKey frm = new FormEnterRegKey();
                Application.Run(frm);
                if (frm.willExit)
                {
                    Environment.Exit(0);
                }
                // The key is checked again after the form closes. If it is still invalid and the
                // trial check also fails, OriginalWindows is called before the process exits.
                if (!RegistryHelper.CheckForValidRegKey() && !RegistryHelper.VerifyTrialPeriodHasNotExpired())
                {//试用期已过
                    fasterSetting.OriginalWindows();
                    Environment.Exit(0);
                }
               
            }
            // Any argument at all selects false, and the contents of the arguments are never read.
            if (args.Length > 0)
            {
                Application.Run(new formStart(false));
            }
            else
            {
                Application.Run(new formStart(true));
            }
             
        }

    }
    
}
