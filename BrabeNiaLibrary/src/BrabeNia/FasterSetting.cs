/*
 * Applies and undoes registry tweaks for a chosen network type. Create picks a subclass from
 * NetworkType, and SaveFileRegistry must run first: it reads the live state of every entry in
 * FasterEntityCollection and writes it to SystemOriginalSetting.xml. SpeedBoost then puts that
 * saved state back, lets the subclass mark entries in its own FasterEntityList, and writes only
 * those. OriginalWindows performs just the restore step. Running SaveFileRegistry again after a
 * boost records the boosted values as the new original.
 */
using Microsoft.Win32;
using System.Xml.Serialization;
using System.IO;

namespace BrabeNia
{
    /// <summary>
    /// Subclasses customise the boost only by overriding InitSpeedBoost; they change entries of
    /// FasterEntityList in place by index, and each instance's list starts fresh from the
    /// FasterEntityCollection constructor.
    /// </summary>
    public class FasterSetting
    {
        /// <summary>
        /// Used to save and read original registry.
        /// </summary>
        public string SystemOriginalSettingFileName = System.Windows.Forms.Application.StartupPath + "\\SystemOriginalSetting.xml";

        /// <summary>
        /// Gets the faster entity collection.
        /// </summary>
        protected FasterEntityCollection FasterEntityList = new FasterEntityCollection();

        /// <summary>
        /// Create a new FasterSetting object.
        /// </summary>
        /// <param name="networkType"></param>
        /// <returns></returns>
        public static FasterSetting Create(NetworkType networkType)
        {
            FasterSetting fasterSetting = null;
            // Each call returns a new object with its own untouched entry list, so profiles never
            // see values set by another instance.
            switch (networkType)
            {
                case NetworkType.Modem :
                    fasterSetting = new ModemFasterSetting();
                    break;
                case NetworkType.LAN:
                    fasterSetting = new LanFasterSetting();
                    break;
                case NetworkType.Cable:
                    fasterSetting = new CableFasterSetting();
                    break;
                case NetworkType.Adsl:
                    fasterSetting = new AdslFasterSetting();
                    break;
                // Any other value, including an undefined integer cast to NetworkType, falls back
                // to the ADSL profile, which adds nothing to the base tweaks.
                default:
                    fasterSetting = new AdslFasterSetting();
                    break; 
            }

            return fasterSetting;
        }

        /// <summary>
        /// Sets Registry values before start speedboost.
        /// </summary>
        public virtual void InitSpeedBoost()
        {
            // Indices 0, 61 and 64 are the three Window Title entries (current user, .DEFAULT,
            // S-1-5-18). The Cable and Modem overrides call this base first, so they get these
            // too.
            FasterEntityList[0].RegistryValue = ">>>BrabeNia Enable<<<";
            FasterEntityList[0].RegistryAction = RegistryAction.Add;

            FasterEntityList[61].RegistryValue = ">>>BrabeNia Enable<<<";
            FasterEntityList[61].RegistryAction = RegistryAction.Add;

            FasterEntityList[64].RegistryValue = ">>>BrabeNia Enable<<<";
            FasterEntityList[64].RegistryAction = RegistryAction.Add;

        }

        /// <summary>
        /// Start speed boost.
        /// </summary>
        public void SpeedBoost()
        {
            // Restoring the snapshot first undoes whatever an earlier boost wrote. After a Modem
            // boost sets the ten MaxMTU values, a later Cable boost returns them to their saved
            // state before writing its own entries. This throws if SaveFileRegistry has never run.
            SetRegistry(ReadFileRegistry());	

            // Only assigns values, so calling SpeedBoost again on the same instance writes the
            // same values again.
            InitSpeedBoost();

            // Entries still at RegistryAction.None are skipped by SetRegistry, so only the indices
            // InitSpeedBoost touched are written.
            SetRegistry(FasterEntityList);	
        }

        /// <summary>
        /// Restore as original settings
        /// </summary>
        public void OriginalWindows()
        {
            // Values that did not exist when the snapshot was taken are saved as Del, so this also
            // deletes values that the boost created.
            SetRegistry(ReadFileRegistry());	
        }

        /// <summary>
        /// Save registry before faster.
        /// </summary>
        public void SaveFileRegistry()
        {
            // Reads the live registry into a new collection without using FasterEntityList, so it
            // works on any subclass and before any boost.
            FasterEntityCollection ofasterEntityCollection = ReadOriginalRegistry();

            // Save file
            XmlSerializer xs = new XmlSerializer(typeof(FasterEntityCollection));
            // FileMode.Create replaces any earlier snapshot completely.
            using (FileStream fs=new FileStream(this.SystemOriginalSettingFileName,FileMode.Create))
            using (TextWriter tw=new StreamWriter(fs))
            {
                xs.Serialize (tw,ofasterEntityCollection);
            }
        }

        /// <summary>
        /// Delete a registry key.
        /// </summary>
        /// <param name="valueName"></param>
        protected void DeleteKeyValue(RegistryKey key, string valueName)
        {
            // RegistryKey.DeleteValue(string) throws ArgumentException when the value is missing,
            // so the value is checked for first.
            if (key.GetValue(valueName) != null)
            {
                key.DeleteValue(valueName);
            }
        }

        /// <summary>
        /// Read registry.
        /// </summary>
        /// <returns></returns>
        private FasterEntityCollection ReadOriginalRegistry()
        {
            // A fresh collection supplies the 65 locations. Their fields are overwritten while
            // iterating, which is allowed because the list itself is not modified.
            FasterEntityCollection ofasterEntityCollection = new FasterEntityCollection();

            foreach(FasterEntity fasterEntity in ofasterEntityCollection)
            {
                // Opened read-only; the result is null when the subkey does not exist, and the
                // checks below then treat the value as missing.
                RegistryKey key = FasterEntityCollection.GetRootKey(fasterEntity.RootKey).OpenSubKey(fasterEntity.RegistryItem,false);
                
                // Del is the default, so a value that is absent now will be deleted on restore.
                fasterEntity.RegistryAction=RegistryAction.Del;

                object val = null;

                if (key != null)
                {
                    val = key.GetValue(fasterEntity.ItemKey);
                }

                // Only values that are found switch to Add. They keep the live kind, so restore
                // writes a value found as a String back as a String, even if the entry's default
                // kind was DWord.
                if (val != null)
                {
                    fasterEntity.RegistryAction = RegistryAction.Add;
                    fasterEntity.RegistryValue = val;
                    fasterEntity.RegistryValueKind=key.GetValueKind (fasterEntity.ItemKey) ;
                }

                // The key may be null here when the subkey was missing; only opened keys are
                // closed.
                if (key != null)
                {
                    key.Close();
                }
            }

            return ofasterEntityCollection;
        }

        /// <summary>
        /// Sets the registry, prepare to speed boost.
        /// </summary>	
        private void SetRegistry(FasterEntityCollection fasterList)
        {
            // One variable is reused per entry; it is closed at the end of each pass so no handle
            // outlives its iteration.
            RegistryKey key;

            foreach (FasterEntity fasterEntity in fasterList)
            {
                // Opened writable before the action is known; entries marked None open and close
                // the key with no change.
                key = FasterEntityCollection.GetRootKey(fasterEntity.RootKey).OpenSubKey(fasterEntity.RegistryItem, true);
                
                switch(fasterEntity.RegistryAction)
                {
                    case RegistryAction.Add :
                        // CreateSubKey also creates any missing parent keys, so Add works even
                        // when the whole path is absent.
                        if (key == null)
                        {
                            key = FasterEntityCollection.GetRootKey(fasterEntity.RootKey).CreateSubKey(fasterEntity.RegistryItem);
                        }

                        // The stored object must fit the kind: the subclasses put int literals
                        // into DWord entries, and the base puts text into String entries.
                        key.SetValue(fasterEntity.ItemKey,fasterEntity.RegistryValue, fasterEntity.RegistryValueKind);

                        break;
                    case RegistryAction.Del:
                        if (key != null)
                        {
                            // A missing value is skipped because DeleteValue would throw for it.
                            if (key.GetValue(fasterEntity.ItemKey) != null)
                            {
                                key.DeleteValue(fasterEntity.ItemKey);
                            }                            
                        }
                        
                        break;
                }

                // key is null only when the subkey of a Del or None entry does not exist.
                if (key != null)
                {
                    key.Close();
                }
            }
        }

        /// <summary>
        /// Read registry from file.
        /// </summary>
        /// <returns></returns>
        private FasterEntityCollection ReadFileRegistry()
        {
            XmlSerializer xs = new XmlSerializer(typeof(FasterEntityCollection));
            FasterEntityCollection fasterEntityCollection;
            // FileMode.Open throws when the snapshot file is missing, so SpeedBoost and
            // OriginalWindows depend on an earlier SaveFileRegistry.
            using (FileStream fs = new FileStream(this.SystemOriginalSettingFileName, FileMode.Open))
            {
                // The deserialized list holds the 65 default None entries from the constructor,
                // followed by the saved ones; SetRegistry ignores the defaults, so only the saved
                // entries take effect.
                fasterEntityCollection = (FasterEntityCollection)xs.Deserialize(fs);
            }

            return fasterEntityCollection;
        }
    }
}
