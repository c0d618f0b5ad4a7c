using System;
using BrabeNia;
using Microsoft.Win32;
using Xunit;

namespace BrabeNia.Tests
{
    public class NetworkSettingTests
    {
        const string InternetSettings = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings";
        const string IeMain = @"Software\Microsoft\Internet Explorer\Main";
        const string Tcpip = @"SYSTEM\CurrentControlSet\Services\Tcpip\Parameters";

        public NetworkSettingTests()
        {
            Sandbox.Reset();
        }

        [Fact]
        public void BoostWritesTheTypesValuesAndOriginalWindowsPutsBackWhatWasThere()
        {
            Sandbox.Set(Registry.CurrentUser, IeMain, "Window Title", "Original title");
            Sandbox.Set(Registry.CurrentUser, InternetSettings, "MaxConnectionsPerServer", 4);
            Sandbox.Set(Registry.LocalMachine, Tcpip, "DefaultTTL", 0x80);
            FasterSetting setting = FasterSetting.Create(NetworkType.LAN);
            setting.SaveFileRegistry();

            setting.SpeedBoost();

            Assert.Equal(">>>BrabeNia Enable<<<", Sandbox.Get(Registry.CurrentUser, IeMain, "Window Title"));
            Assert.Equal(">>>BrabeNia Enable<<<", Sandbox.Get(Registry.Users, @".DEFAULT\" + InternetSettings, "Window Title"));
            Assert.Equal(0x20, Sandbox.Get(Registry.CurrentUser, InternetSettings, "MaxConnectionsPerServer"));
            Assert.Equal(0x20, Sandbox.Get(Registry.CurrentUser, InternetSettings, "MaxConnectionsPer1_0Server"));
            Assert.Equal(0x40, Sandbox.Get(Registry.LocalMachine, Tcpip, "DefaultTTL"));
            Assert.Equal(0xFAF0, Sandbox.Get(Registry.LocalMachine, Tcpip, "TcpWindowSize"));
            Assert.Equal(0xFAF0, Sandbox.Get(Registry.LocalMachine, Tcpip, "GlobalMaxTcpWindowSize"));
            Assert.Equal(1, Sandbox.Get(Registry.LocalMachine, Tcpip, "SackOpts"));

            FasterSetting.Create(NetworkType.LAN).OriginalWindows();

            Assert.Equal("Original title", Sandbox.Get(Registry.CurrentUser, IeMain, "Window Title"));
            Assert.Equal(4, Sandbox.Get(Registry.CurrentUser, InternetSettings, "MaxConnectionsPerServer"));
            Assert.Equal(0x80, Sandbox.Get(Registry.LocalMachine, Tcpip, "DefaultTTL"));
            Assert.Null(Sandbox.Get(Registry.CurrentUser, InternetSettings, "MaxConnectionsPer1_0Server"));
            Assert.Null(Sandbox.Get(Registry.LocalMachine, Tcpip, "TcpWindowSize"));
            Assert.Null(Sandbox.Get(Registry.Users, @".DEFAULT\" + InternetSettings, "Window Title"));
        }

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
            BrabeNiaSetting first = new BrabeNiaSetting();

            Assert.True(System.IO.File.Exists(Sandbox.Beside("config.xml")));
            Assert.Equal(NetworkType.Adsl, new BrabeNiaSetting().NetType);
            Assert.False(new BrabeNiaSetting().Boosted);

            first.NetType = NetworkType.Cable;
            first.Boosted = true;
            first.Save();

            BrabeNiaSetting read = new BrabeNiaSetting();
            Assert.Equal(NetworkType.Cable, read.NetType);
            Assert.True(read.Boosted);
        }
    }
}
