/*
 * Tests FasterSetting and BrabeNiaSetting against the sandboxed registry and files. A LAN boost
 * writes its values, and the restore puts back each old value and removes values that did not
 * exist before. Create picks a settings class for each NetworkType. The saved connection type and
 * boost flag survive a reload.
 */
using System;
using BrabeNia;
using Microsoft.Win32;
using Xunit;

namespace BrabeNia.Tests
{
    public class NetworkSettingTests : SandboxedTest
    {
        [Fact]
        public void BoostWritesTheTypesValuesAndOriginalWindowsPutsBackWhatWasThere()
        {
            // Only these three values exist before the snapshot; the values asserted null at the
            // end were absent then.
            Sandbox.Set(Registry.CurrentUser, Sandbox.IeMain, "Window Title", "Original title");
            Sandbox.Set(Registry.CurrentUser, Sandbox.InternetSettings, "MaxConnectionsPerServer", 4);
            Sandbox.Set(Registry.LocalMachine, Sandbox.Tcpip, "DefaultTTL", 0x80);
            FasterSetting setting = FasterSetting.Create(NetworkType.LAN);
            // The snapshot is taken before the boost; the restore at the end runs on a new
            // instance, so it relies on what this call saved, not on this object.
            setting.SaveFileRegistry();

            setting.SpeedBoost();

            // The marker goes both to the current user's IE title and to the .DEFAULT user's
            // Internet Settings.
            Assert.Equal(">>>BrabeNia Enable<<<", Sandbox.Get(Registry.CurrentUser, Sandbox.IeMain, "Window Title"));
            Assert.Equal(">>>BrabeNia Enable<<<", Sandbox.Get(Registry.Users, @".DEFAULT\" + Sandbox.InternetSettings, "Window Title"));
            // 0x20 is 32, 0x40 is 64 and 0xFAF0 is 64240, the values LanFasterSetting sets.
            Assert.Equal(0x20, Sandbox.Get(Registry.CurrentUser, Sandbox.InternetSettings, "MaxConnectionsPerServer"));
            Assert.Equal(0x20, Sandbox.Get(Registry.CurrentUser, Sandbox.InternetSettings, "MaxConnectionsPer1_0Server"));
            Assert.Equal(0x40, Sandbox.Get(Registry.LocalMachine, Sandbox.Tcpip, "DefaultTTL"));
            Assert.Equal(0xFAF0, Sandbox.Get(Registry.LocalMachine, Sandbox.Tcpip, "TcpWindowSize"));
            Assert.Equal(0xFAF0, Sandbox.Get(Registry.LocalMachine, Sandbox.Tcpip, "GlobalMaxTcpWindowSize"));
            Assert.Equal(1, Sandbox.Get(Registry.LocalMachine, Sandbox.Tcpip, "SackOpts"));

            FasterSetting.Create(NetworkType.LAN).OriginalWindows();

            // The three old values return; MaxConnectionsPer1_0Server, TcpWindowSize and the
            // .DEFAULT title had no old value and are expected to be gone.
            Assert.Equal("Original title", Sandbox.Get(Registry.CurrentUser, Sandbox.IeMain, "Window Title"));
            Assert.Equal(4, Sandbox.Get(Registry.CurrentUser, Sandbox.InternetSettings, "MaxConnectionsPerServer"));
            Assert.Equal(0x80, Sandbox.Get(Registry.LocalMachine, Sandbox.Tcpip, "DefaultTTL"));
            Assert.Null(Sandbox.Get(Registry.CurrentUser, Sandbox.InternetSettings, "MaxConnectionsPer1_0Server"));
            Assert.Null(Sandbox.Get(Registry.LocalMachine, Sandbox.Tcpip, "TcpWindowSize"));
            Assert.Null(Sandbox.Get(Registry.Users, @".DEFAULT\" + Sandbox.InternetSettings, "Window Title"));
        }

        /// <summary>
        /// Only Modem, LAN and Cable have their own class; every other type, Auto included, gets
        /// the ADSL class.
        /// </summary>
        [Theory]
        [InlineData(NetworkType.Modem, "ModemFasterSetting")]
        [InlineData(NetworkType.LAN, "LanFasterSetting")]
        [InlineData(NetworkType.Cable, "CableFasterSetting")]
        [InlineData(NetworkType.Adsl, "AdslFasterSetting")]
        [InlineData(NetworkType.Auto, "AdslFasterSetting")]
        [InlineData(NetworkType.Isdn, "AdslFasterSetting")]
        [InlineData(NetworkType.Gprs, "AdslFasterSetting")]
        [InlineData(NetworkType.Wifi, "AdslFasterSetting")]
        public void CreateGivesTheSettingsClassOfEachType(NetworkType type, string className)
        {
            Assert.Equal(className, FasterSetting.Create(type).GetType().Name);
        }

        [Fact]
        public void SettingsDefaultToAdslNotBoostedAndAreReadBack()
        {
            // Constructing this first setting writes config.xml; fresh instances then read Adsl
            // and not boosted as the defaults.
            BrabeNiaSetting first = new BrabeNiaSetting();

            Assert.True(System.IO.File.Exists(Sandbox.Beside("config.xml")));
            Assert.Equal(NetworkType.Adsl, new BrabeNiaSetting().NetType);
            Assert.False(new BrabeNiaSetting().Boosted);

            first.NetType = NetworkType.Cable;
            first.Boosted = true;
            // Save stores both fields; a new instance reads them back from the file.
            first.Save();

            BrabeNiaSetting read = new BrabeNiaSetting();
            Assert.Equal(NetworkType.Cable, read.NetType);
            Assert.True(read.Boosted);
        }
    }
}
