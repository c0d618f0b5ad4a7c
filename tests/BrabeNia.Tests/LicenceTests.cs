/*
 * Tests RegistryHelper's licence and trial checks in the sandbox: a wrong key is refused, and
 * still refused when read back; password hashes differ between calls; and the trial expires once
 * its start is moved sixteen days back.
 */
using System;
using System.IO;
using BrabeNia;
using Microsoft.Win32;
using Xunit;

namespace BrabeNia.Tests
{
    public class LicenceTests : SandboxedTest
    {
        [Fact]
        public void AWrongOrEmptyKeyIsRefusedAndStaysRefusedWhenReadBack()
        {
            Assert.False(RegistryHelper.CheckKey("not-a-key"));
            Assert.False(RegistryHelper.CheckKey(string.Empty));

            RegistryHelper.ownerName = "Someone";
            RegistryHelper.ownerRegKey = "not-a-key";
            Assert.False(RegistryHelper.CheckForValidRegKey());

            // Clearing the fields makes the check read the pair back; the asserts after it show
            // the refused pair was stored and is refused again.
            RegistryHelper.ownerName = null;
            RegistryHelper.ownerRegKey = null;
            Assert.False(RegistryHelper.CheckForValidRegKey());
            Assert.Equal("not-a-key", RegistryHelper.ownerRegKey);
            Assert.Equal("Someone", RegistryHelper.ownerName);
        }

        [Fact]
        public void APasswordHashIsSaltedSoTheSamePasswordNeverHashesTheSame()
        {
            string first = RegistryHelper.EncryptPassWord("secret");

            // The hash decodes to 48 bytes, and two calls on the same password give different
            // strings.
            Assert.Equal(48, Convert.FromBase64String(first).Length);
            Assert.NotEqual(first, RegistryHelper.EncryptPassWord("secret"));
        }

        [Fact]
        public void TheTrialRunsOnTheFirstStartAndExpiresAfterFifteenDays()
        {
            Assert.True(RegistryHelper.VerifyTrialPeriodHasNotExpired());

            // Sixteen days is one past the fifteen-day trial; the registry value and the trial
            // file both get the same ticks, so both records show the older start.
            long sixteenDaysAgo = DateTime.Now.AddDays(-16).Ticks;
            Sandbox.Set(Registry.LocalMachine, RegistryHelper.registryKey + @"\t", "CurVer", sixteenDaysAgo);
            File.WriteAllText(Sandbox.TrialFile, sixteenDaysAgo + Environment.NewLine);

            Assert.False(RegistryHelper.VerifyTrialPeriodHasNotExpired());
        }
    }
}
