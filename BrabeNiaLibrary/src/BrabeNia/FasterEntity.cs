using System;
using Microsoft.Win32;

namespace BrabeNia
{
    /// <summary>
    /// FasterEntity contains all registry about fasting service.
    /// </summary>
    [Serializable()]
    public class FasterEntity
    {
        /// <summary>
        /// Root key name in registry.
        /// </summary>
        public string RootKey;

        /// <summary>
        /// Subtree key name in registry.
        /// </summary>
        public string RegistryItem;

        /// <summary>
        /// Key name.
        /// </summary>
        public string ItemKey;

        /// <summary>
        ///	Key value kind.
        /// </summary>
        public RegistryValueKind RegistryValueKind;

        /// <summary>
        ///  Key value.
        /// </summary>
        public object RegistryValue;

        /// <summary>
        /// Save value to file, add value to registry, or delete value from registry.
        /// </summary>
        public RegistryAction RegistryAction;

        /// <summary>
        /// Initializes FasterEntity.
        /// </summary>
        public FasterEntity()
        {

        }

        /// <summary>
        /// Initializes FasterEntity with parameters. 
        /// Since this class is serializable, you need intialize a default consctructor.
        /// </summary>
        public FasterEntity(string rootKey, string registryItem, string itemKey, RegistryValueKind registryValueKind, object registryValue, RegistryAction registryAction)
        {
            // RootKey must be one of the names FasterEntityCollection.GetRootKey recognises, or no
            // registry key is resolved for this entry.
            RootKey = rootKey;
            RegistryItem = registryItem;
            ItemKey = itemKey;
            RegistryValueKind = registryValueKind;
            // RegistryValue must hold a type that matches RegistryValueKind, such as an int for
            // DWord or a string for String. Null means no value has been chosen yet.
            RegistryValue = registryValue;
            RegistryAction = registryAction;
        }
    }
}
