/*
 * Keeps named KeyStores and saves or loads them as gzip-compressed XML, with every wheel string
 * XOR-masked by a password and written as hex. Saving masks the stores in place and writes them,
 * then unmasks them in a finally block, so the caller's objects hold plain wheels even if writing
 * fails. Loading reverses these steps. Key names and wheel counts are stored unmasked.
 */
using System;
using System.Collections.Generic;

namespace EncryptionCore
{
    [Serializable]
    public class KeyStoresCollection
    {
        public List<KeyStore> KeyStores;

        public KeyStoresCollection()
        {
            KeyStores = new List<KeyStore>();
        }

        /// <summary>
        /// Lookup is by exact, case-sensitive name. Get returns the first match or null; set
        /// replaces every store with that name and adds nothing when none matches.
        /// </summary>
        public KeyStore this[string keyname]
        {
            get
            {
                KeyStore key = null;
                for (int i = 0; i < KeyStores.Count; i++)
                {
                    if (KeyStores[i].KeyName == keyname)
                    {
                        key = KeyStores[i];
                        break;
                    }
                }

                return key;
            }
            set
            {
                for (int i = 0; i < KeyStores.Count; i++)
                {
                    if (KeyStores[i].KeyName == keyname)
                    {
                        KeyStores[i] = value;
                    }
                }
            }
        }

        public static void SaveKeyStoreCollection(string filename, string password, KeyStoresCollection keycollection)
        {
            keycollection.EncryptKeyStore(password);
            try
            {
                Utility.WriteToXmlZipFile(filename, keycollection);
            }
            finally
            {
                // The wheels are encrypted in place for writing; the caller keeps its plain keys.
                keycollection.DecryptKeyStore(password);
            }
        }

        public static KeyStoresCollection LoadKeyStoreCollection(string filename, string password)
        {
            KeyStoresCollection keycollection = Utility.ReadFromXmlZipFile<KeyStoresCollection>(filename);
            // A wrong password is not detected: the XOR simply yields different wheel strings.
            keycollection.DecryptKeyStore(password);

            return keycollection;
        }

        private void EncryptKeyStore(string password)
        {
            foreach (KeyStore k in KeyStores)
            {
                for (int i = 0; i < k.CapsKeys.Count; i++)
                {
                    // Hex form keeps the arbitrary XOR output as hex digits and spaces in the XML;
                    // EncryptDecrypt with the same password removes the mask on load.
                    k.CapsKeys[i] = Utility.GetHexString(Utility.EncryptDecrypt(k.CapsKeys[i], password));
                }

                for (int i = 0; i < k.LowerKeys.Count; i++)
                {
                    k.LowerKeys[i] = Utility.GetHexString(Utility.EncryptDecrypt(k.LowerKeys[i], password));
                }

                for (int i = 0; i < k.NumberKeys.Count; i++)
                {
                    k.NumberKeys[i] = Utility.GetHexString(Utility.EncryptDecrypt(k.NumberKeys[i], password));
                }
            }
        }

        private void DecryptKeyStore(string password)
        {
            foreach (KeyStore k in KeyStores)
            {
                for (int i = 0; i < k.CapsKeys.Count; i++)
                {
                    // Reverses EncryptKeyStore step by step: hex back to characters, then the same
                    // XOR, which restores the original.
                    k.CapsKeys[i] = Utility.EncryptDecrypt(Utility.GetStringFromHex(k.CapsKeys[i]), password);
                }

                for (int i = 0; i < k.LowerKeys.Count; i++)
                {
                    k.LowerKeys[i] = Utility.EncryptDecrypt(Utility.GetStringFromHex(k.LowerKeys[i]), password);
                }

                for (int i = 0; i < k.NumberKeys.Count; i++)
                {
                    k.NumberKeys[i] = Utility.EncryptDecrypt(Utility.GetStringFromHex(k.NumberKeys[i]), password);
                }
            }
        }
        
    }
}
