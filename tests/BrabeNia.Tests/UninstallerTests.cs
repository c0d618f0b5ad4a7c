/*
 * Checks that the separate uninstaller program restores the Internet settings that a boost
 * changed. The test gives MaxConnectionsPerServer a known value, records the originals, boosts for
 * a cable network and confirms the change. It then runs the uninstaller's private Main through
 * reflection and expects the key back at its earlier value, with no MaxConnectionsPer1_0Server
 * left.
 */
using System;
using System.Reflection;
using BrabeNia;
using Microsoft.Win32;
using Xunit;

namespace BrabeNia.Tests
{
    public class UninstallerTests : SandboxedTest
    {
        [Fact]
        public void TheUninstallerPutsTheSavedOriginalsBack()
        {
            Sandbox.Set(Registry.CurrentUser, Sandbox.InternetSettings, "MaxConnectionsPerServer", 2);
            BrabeNiaSetting setting = new BrabeNiaSetting();
            setting.NetType = NetworkType.Cable;
            setting.Save();
            FasterSetting boost = FasterSetting.Create(setting.NetType);
            // Called before SpeedBoost, while the value is still 2, which is what the uninstaller
            // is expected to put back.
            boost.SaveFileRegistry();
            boost.SpeedBoost();
            Assert.Equal(0x14, Sandbox.Get(Registry.CurrentUser, Sandbox.InternetSettings, "MaxConnectionsPerServer"));

            MethodInfo main = Type.GetType("BrabeNiaUninst.Program, BrabeNiaUninst").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            try
            {
                // Run with no command-line arguments.
                main.Invoke(null, new object[] { new string[0] });
            }
            catch (TargetInvocationException)
            {
                // Its last step opens the feedback page, which Mono cannot open here.
            }

            Assert.Equal(2, Sandbox.Get(Registry.CurrentUser, Sandbox.InternetSettings, "MaxConnectionsPerServer"));
            Assert.Null(Sandbox.Get(Registry.CurrentUser, Sandbox.InternetSettings, "MaxConnectionsPer1_0Server"));
        }
    }
}
