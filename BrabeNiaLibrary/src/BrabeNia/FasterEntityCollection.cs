/*
 * Builds the fixed, ordered list of 65 registry values that the boost reads, saves, changes and
 * restores, and maps root-key names to Registry hives. Every entry starts with a null value and
 * RegistryAction.None, so a fresh list changes nothing until an InitSpeedBoost override sets
 * entries by position. The subclasses address entries only by index, so inserting, removing or
 * reordering an Add call here shifts every later index and makes them write to the wrong value.
 * FasterSetting serializes this same list to its snapshot file, so the order here is also the
 * order of that file.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace BrabeNia
{
    /// <summary>
    /// Entries are mutated in place by FasterSetting and its subclasses, so each FasterSetting
    /// instance owns its own collection rather than sharing one.
    /// </summary>
    [Serializable()]
    public class FasterEntityCollection : List<FasterEntity>
    {
        /// <summary>
        /// These three strings are the only root names GetRootKey recognises. They are stored as
        /// plain text in each entry's RootKey and come back unchanged from the XML snapshot.
        /// </summary>
        public const string CurrentUserRegistryRootKey = "HKEY_CURRENT_USER";
        public const string LocalMachineRegistryRootKey = "HKEY_LOCAL_MACHINE";
        public const string UsersRegistryRootKey = "HKEY_USERS";			

        /// <summary>
        /// XmlSerializer also builds the list through this constructor before adding the saved
        /// items, so a deserialized collection starts with these 65 default None entries.
        /// </summary>
        public FasterEntityCollection()
        {
            // Index 0 is the browser window title for the current user; the base InitSpeedBoost
            // writes its marker text here as a String.
            this.Add(new FasterEntity(CurrentUserRegistryRootKey, @"Software\Microsoft\Internet Explorer\Main", "Window Title", RegistryValueKind.String, null, RegistryAction.None));

            // Indices 1 and 2 are the current user's connection limits; CableFasterSetting sets
            // both to 0x14, while the HKEY_USERS copies at 59, 60, 62 and 63 are left alone.
            string KeyPath = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings";
            this.Add(new FasterEntity(CurrentUserRegistryRootKey, KeyPath, "MaxConnectionsPer1_0Server", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(CurrentUserRegistryRootKey, KeyPath, "MaxConnectionsPerServer", RegistryValueKind.DWord, null, RegistryAction.None));

            // Index 3 is under a policies key in HKEY_LOCAL_MACHINE; no shown subclass changes it,
            // but it is still saved and restored.
            KeyPath = @"SOFTWARE\Policies\Microsoft\Windows\Psched";
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "NonBestEffortLimit", RegistryValueKind.DWord, null, RegistryAction.None));
			
            // Indices 4 to 6; the same three names repeat under ControlSet001 at 46 to 48.
            KeyPath = @"SYSTEM\CurrentControlSet\Services\Dnscache\Parameters";
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "MaxNegativeCacheTtl", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "NegativeSOACacheTime", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "NetFailureCacheTime", RegistryValueKind.DWord, null, RegistryAction.None));
			
            // Index 7; its ControlSet001 counterpart is index 49.
            KeyPath = @"SYSTEM\CurrentControlSet\Services\lanmanserver\parameters";
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "SizReqBuf", RegistryValueKind.DWord, null, RegistryAction.None));

            // Indices 8 to 16 live under CurrentControlSet, and the same nine names repeat in the
            // same order under ControlSet001 at 50 to 58. Index 8, DefaultTTL, is set by both the
            // Cable and Modem profiles; 9 and 10 are set only by Cable.
            KeyPath = @"SYSTEM\CurrentControlSet\Services\Tcpip\Parameters";
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "DefaultTTL", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "EnablePMTUBHDetect", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "EnablePMTUDiscovery", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "GlobalMaxTcpWindowSize", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "MaxDupAcks", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "SackOpts", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "Tcp1323Opts", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "TcpMaxDupAcks", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "TcpWindowSize", RegistryValueKind.DWord, null, RegistryAction.None));

            // Indices 17 to 20; no shown subclass sets them, but they take part in the save and
            // restore like every other entry.
            KeyPath = @"SYSTEM\CurrentControlSet\Services\Tcpip\ServiceProvider";
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "DnsPriority", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "HostsPriority", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "LocalPriority", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "NetbtPriority", RegistryValueKind.DWord, null, RegistryAction.None));

            // Indices 21 to 27 under VxD\MSTCP. The Modem profile sets 21 (DefaultRcvWindow), 22
            // (DefaultTTL) and 27 (NameSrvQueryTimeout).
            KeyPath = @"System\CurrentControlSet\Services\VxD\MSTCP";
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "DefaultRcvWindow", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "DefaultTTL", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "PMTUDiscovery", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "PMTUBlackHoleDetect", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "Tcp1323Opts", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "SackOpts", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "NameSrvQueryTimeout", RegistryValueKind.DWord, null, RegistryAction.None));
			
            // Indices 28 to 30; the same value names as 25, 26 and 12 but under the Parameters
            // subkey, so each is a separate registry value.
            KeyPath = @"System\CurrentControlSet\Services\VxD\MSTCP\Parameters";
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "Tcp1323Opts", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "SackOpts", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "MaxDupAcks", RegistryValueKind.DWord, null, RegistryAction.None));

            // Indices 31 to 40 are MaxMTU under NetTrans 000 through 009, one entry per key, in
            // numeric order; the Modem profile gives all ten the same value.
            KeyPath = @"System\CurrentControlSet\Services\Class\NetTrans\000";
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "MaxMTU", RegistryValueKind.DWord, null, RegistryAction.None));

            KeyPath = @"System\CurrentControlSet\Services\Class\NetTrans\001";
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "MaxMTU", RegistryValueKind.DWord, null, RegistryAction.None));

            KeyPath = @"System\CurrentControlSet\Services\Class\NetTrans\002";
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "MaxMTU", RegistryValueKind.DWord, null, RegistryAction.None));

            KeyPath = @"System\CurrentControlSet\Services\Class\NetTrans\003";
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "MaxMTU", RegistryValueKind.DWord, null, RegistryAction.None));

            KeyPath = @"System\CurrentControlSet\Services\Class\NetTrans\004";
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "MaxMTU", RegistryValueKind.DWord, null, RegistryAction.None));

            KeyPath = @"System\CurrentControlSet\Services\Class\NetTrans\005";
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "MaxMTU", RegistryValueKind.DWord, null, RegistryAction.None));

            KeyPath = @"System\CurrentControlSet\Services\Class\NetTrans\006";
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "MaxMTU", RegistryValueKind.DWord, null, RegistryAction.None));

            KeyPath = @"System\CurrentControlSet\Services\Class\NetTrans\007";
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "MaxMTU", RegistryValueKind.DWord, null, RegistryAction.None));

            KeyPath = @"System\CurrentControlSet\Services\Class\NetTrans\008";
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "MaxMTU", RegistryValueKind.DWord, null, RegistryAction.None));


            KeyPath = @"System\CurrentControlSet\Services\Class\NetTrans\009";
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "MaxMTU", RegistryValueKind.DWord, null, RegistryAction.None));

            // Index 41 holds InternetMTU.
            KeyPath = @"System\CurrentControlSet\Services\ICSharing\Settings\General";
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "InternetMTU", RegistryValueKind.DWord, null, RegistryAction.None));

            // Index 42 is IPMTU for the first network class entry; the Modem profile sets it to
            // the same value as the NetTrans MaxMTU entries.
            KeyPath = @"System\CurrentControlSet\Services\Class\Net\0000\Ndi\params";
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "IPMTU", RegistryValueKind.DWord, null, RegistryAction.None));

            // Indices 43 to 45 are under the kmixer Enum key; no shown subclass changes them, so
            // they only pass through snapshot and restore.
            KeyPath = @"SYSTEM\CurrentControlSet\Services\kmixer\Enum";
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "0", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "Count", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "NextInstance", RegistryValueKind.DWord, null, RegistryAction.None));

            // Indices 46 to 48 mirror 4 to 6, but under ControlSet001 instead of
            // CurrentControlSet.
            KeyPath = @"SYSTEM\ControlSet001\Services\Dnscache\Parameters";
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "MaxNegativeCacheTtl", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "NegativeSOACacheTime", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "NetFailureCacheTime", RegistryValueKind.DWord, null, RegistryAction.None));
			
            // Index 49 mirrors index 7 under ControlSet001.
            KeyPath = @"SYSTEM\ControlSet001\Services\lanmanserver\parameters";
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "SizReqBuf", RegistryValueKind.DWord, null, RegistryAction.None));
			
            // Indices 50 to 58 follow the same order as 8 to 16. An override that writes one set
            // does not touch the other: Cable's DefaultTTL at index 8 leaves index 50 as it was.
            KeyPath = @"SYSTEM\ControlSet001\Services\Tcpip\Parameters";
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "DefaultTTL", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "EnablePMTUBHDetect", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "EnablePMTUDiscovery", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "GlobalMaxTcpWindowSize", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "MaxDupAcks", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "SackOpts", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "Tcp1323Opts", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "TcpMaxDupAcks", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(LocalMachineRegistryRootKey, KeyPath, "TcpWindowSize", RegistryValueKind.DWord, null, RegistryAction.None));
			
            // Indices 59 to 61 are under the .DEFAULT profile in HKEY_USERS; 61 is a Window Title
            // that the base InitSpeedBoost sets.
            KeyPath = @".DEFAULT\Software\Microsoft\Windows\CurrentVersion\Internet Settings";
            this.Add(new FasterEntity(UsersRegistryRootKey, KeyPath, "MaxConnectionsPer1_0Server", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(UsersRegistryRootKey, KeyPath, "MaxConnectionsPerServer", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(UsersRegistryRootKey, KeyPath, "Window Title", RegistryValueKind.String, null, RegistryAction.None));
			
            // Indices 62 to 64 are under S-1-5-18 in HKEY_USERS; 64 is the last entry, so any
            // index above 64 used by a subclass throws ArgumentOutOfRangeException.
            KeyPath = @"S-1-5-18\Software\Microsoft\Windows\CurrentVersion\Internet Settings";
            this.Add(new FasterEntity(UsersRegistryRootKey, KeyPath, "MaxConnectionsPer1_0Server", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(UsersRegistryRootKey, KeyPath, "MaxConnectionsPerServer", RegistryValueKind.DWord, null, RegistryAction.None));
            this.Add(new FasterEntity(UsersRegistryRootKey, KeyPath, "Window Title", RegistryValueKind.String, null, RegistryAction.None));

        }

        /// <summary>
        /// Get a RegistryKey object from specified root key name.
        /// </summary>
        /// <param name="rootKey"></param>
        /// <returns></returns>
        public static RegistryKey GetRootKey(string rootKey)
        {
            // Stays null for any name not matched below, including a different letter case,
            // because a switch on string compares exactly. Callers chain OpenSubKey on the result,
            // so an unknown RootKey ends in a NullReferenceException.
            RegistryKey key = null;

            switch (rootKey)
            {
                case CurrentUserRegistryRootKey:
                    key = Registry.CurrentUser;
                    break;
                case LocalMachineRegistryRootKey:
                    key = Registry.LocalMachine;
                    break;
                case UsersRegistryRootKey:
                    key = Registry.Users;
                    break;
            }

            // Returns the static hive objects from Registry; callers in FasterSetting close only
            // the subkeys they open from them.
            return key;
        }
    }         
}
