/*
 * Maps the serialized form of option structures onto the Windows registry and back. SaveToKey gets
 * nested dictionaries and lists from Serialize, and WriteSerialized and WriteItem walk them,
 * making a subkey for each nested container and a value for each leaf. ReadSerialized walks a key
 * the same way and gives the rebuilt tree to Deserialize. A key holding a "__Count" value is read
 * as a list, and any other key as a dictionary. ParentKeyKeyPath and ParentKeyKeyPathOptions tie
 * this to a fixed path under a parent key and wipe that path before each save.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Win32;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// Saves option structures under a registry key and loads them back. An object is a key with
    /// a value or subkey per member; a list is a key with a "__Count" value and its items as values
    /// or subkeys named 0, 1, 2 ... Names are matched without regard to case.
    /// </summary>
    internal class OptionStorageRegistry
    {
        /// <summary>
        /// The presence of this value is all that makes ReadSerialized treat a key as a list, so an
        /// object member with this name would be read back as a list.
        /// </summary>
        private const string LIST_COUNT_NAME = "__Count";

        public static void SaveToKey(RegistryKey TheKey, IBaseOptionStructure TheOptions)
        {
            WriteSerialized(TheKey, TheOptions.Serialize());
        }

        public static void LoadFromKey(RegistryKey TheKey, IBaseOptionStructure TheOptions)
        {
            TheOptions.Deserialize(ReadSerialized(TheKey));
        }

        /// <summary>
        /// A value that is neither a DictionaryStringObject nor an IList writes nothing. Members
        /// and items go to WriteItem, which comes back here for nested containers.
        /// </summary>
        private static void WriteSerialized(RegistryKey TheKey, object TheSerialized)
        {
            if (TheSerialized is DictionaryStringObject TheDictionary)
            {
                foreach (KeyValuePair<string, object> TheMember in TheDictionary)
                {
                    WriteItem(TheKey, TheMember.Key, TheMember.Value);
                }
            }
            else if (TheSerialized is IList TheList)
            {
                // Written even for an empty list, so zero items read back as an empty list rather
                // than an empty dictionary.
                TheKey.SetValue(LIST_COUNT_NAME, TheList.Count, RegistryValueKind.DWord);
                for (int i = 0; i < TheList.Count; i++)
                {
                    // Items are named by their invariant-culture index, so item 3 becomes the
                    // value or subkey "3".
                    WriteItem(TheKey, i.ToString(CultureInfo.InvariantCulture), TheList[i]);
                }
            }
        }

        private static void WriteItem(RegistryKey TheKey, string TheName, object TheItem)
        {
            // A container becomes a subkey named after the item. The subkey is closed as soon as
            // its contents are written.
            if (TheItem is DictionaryStringObject || TheItem is IList)
            {
                using (RegistryKey TheSubKey = TheKey.CreateSubKey(TheName))
                {
                    WriteSerialized(TheSubKey, TheItem);
                }
            }
            else if (TheItem is int)
            {
                // An int keeps the DWord kind and reads back as an int.
                TheKey.SetValue(TheName, TheItem, RegistryValueKind.DWord);
            }
            else if (TheItem is long)
            {
                // A long keeps the QWord kind and reads back as a long.
                TheKey.SetValue(TheName, TheItem, RegistryValueKind.QWord);
            }
            else if (TheItem != null)
            {
                // Every other non-null leaf, such as a bool, is stored as invariant text and comes
                // back as a string for the option to parse. A null item writes nothing, so a null
                // list item reads back as null.
                TheKey.SetValue(TheName, Convert.ToString(TheItem, CultureInfo.InvariantCulture), RegistryValueKind.String);
            }
        }

        private static object ReadSerialized(RegistryKey TheKey)
        {
            // GetValue gives null when the name is absent, which marks a dictionary key.
            object TheCount = TheKey.GetValue(LIST_COUNT_NAME);
            if (TheCount != null)
            {
                List<object> TheList = new List<object>();
                // Reads items 0 to count-1, and a missing item leaves null in its slot. A count of
                // 3 therefore always gives three entries.
                int TheItemCount = Convert.ToInt32(TheCount, CultureInfo.InvariantCulture);
                for (int i = 0; i < TheItemCount; i++)
                {
                    string TheName = i.ToString(CultureInfo.InvariantCulture);
                    object TheItem = TheKey.GetValue(TheName);
                    // A value takes precedence over a subkey. A subkey is opened only when no
                    // value has that name.
                    if (TheItem == null)
                    {
                        using (RegistryKey TheSubKey = TheKey.OpenSubKey(TheName))
                        {
                            TheItem = TheSubKey == null ? null : ReadSerialized(TheSubKey);
                        }
                    }
                    TheList.Add(TheItem);
                }
                return TheList;
            }
            DictionaryStringObject TheDictionary = new DictionaryStringObject();
            // Values are read first and subkeys second, so a subkey that shares a value's name
            // overwrites that entry in the dictionary.
            foreach (string TheName in TheKey.GetValueNames())
            {
                TheDictionary[TheName] = TheKey.GetValue(TheName);
            }
            foreach (string TheName in TheKey.GetSubKeyNames())
            {
                using (RegistryKey TheSubKey = TheKey.OpenSubKey(TheName))
                {
                    TheDictionary[TheName] = ReadSerialized(TheSubKey);
                }
            }
            return TheDictionary;
        }

        /// <summary>
        /// A key path under a parent key, where option structures are saved and loaded.
        /// </summary>
        internal class ParentKeyKeyPath
        {
            public ParentKeyKeyPath(RegistryKey ParentKey, string KeyPath)
            {
                this.ParentKey = ParentKey;
                this.KeyPath = KeyPath;
            }

            public RegistryKey ParentKey { get; }

            public string KeyPath { get; }

            /// <summary>
            /// The key is written anew, so nothing of an earlier save is left behind.
            /// </summary>
            public void SaveOptions(IBaseOptionStructure TheOptions)
            {
                // Passing false means a missing key does not throw, so the very first save works.
                ParentKey.DeleteSubKeyTree(KeyPath, false);
                using (RegistryKey TheKey = ParentKey.CreateSubKey(KeyPath))
                {
                    SaveToKey(TheKey, TheOptions);
                }
            }

            /// <summary>
            /// False when nothing was saved; the options then keep their values.
            /// </summary>
            public bool LoadOptions(IBaseOptionStructure TheOptions)
            {
                // OpenSubKey opens the key read-only. A null result means the path does not exist.
                using (RegistryKey TheKey = ParentKey.OpenSubKey(KeyPath))
                {
                    if (TheKey == null)
                    {
                        return false;
                    }
                    LoadFromKey(TheKey, TheOptions);
                    return true;
                }
            }
        }

        /// <summary>
        /// A key path together with the options that are kept there.
        /// </summary>
        internal class ParentKeyKeyPathOptions : ParentKeyKeyPath
        {
            public ParentKeyKeyPathOptions(RegistryKey ParentKey, string KeyPath, IBaseOptionStructure Options) : base(ParentKey, KeyPath)
            {
                this.Options = Options;
            }

            public IBaseOptionStructure Options { get; }

            public void Save()
            {
                SaveOptions(Options);
            }

            public bool Load()
            {
                return LoadOptions(Options);
            }
        }
    }
}
