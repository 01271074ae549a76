/*
 * Builds random keys and supplies the helpers KeyStoresCollection uses to store them. The public
 * KeyBuilder makes one KeyStore, drawing a fresh shuffled digit, lowercase and uppercase alphabet
 * for each wheel through NextRandom, which uses a cryptographic generator without bias.
 * EncryptDecrypt, GetHexString and GetStringFromHex mask wheels with a password and turn them into
 * text and back. The two XmlZipFile methods move any serializable object to and from
 * gzip-compressed XML.
 */
using System;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace EncryptionCore
{
    public class Utility
    {
        public static KeyStore KeyBuilder(int NumberOfWheels, string KeyName, string seed)
        {
            KeyStore ks = new KeyStore { KeyName = KeyName };
            ks.KeyWheelCount = NumberOfWheels;

            // Each wheel gets one alphabet of each class, so all three lists end with
            // NumberOfWheels entries, matching KeyWheelCount.
            for (int i = 0; i < NumberOfWheels; i++)
            {
                ks.NumberKeys.Add(KeyBuilder(0));
                ks.LowerKeys.Add(KeyBuilder(1));
                ks.CapsKeys.Add(KeyBuilder(2));
                System.Threading.Thread.Sleep(5);
            }

            return ks;
        }

        static string KeyBuilder(int keyType)
        { //keytype is number as 0, lower as 1 and caps as 2
            string key = "";

            //rand key builder
            using (RandomNumberGenerator rand = RandomNumberGenerator.Create())
            {
                //Do key build loop
                int randomIndex = 0;

                if (keyType == 0)
                {//numbers
                    // Draws digits until all ten are present, skipping repeats, so the result is a
                    // random permutation of 0-9; the letter branches do the same with 26 letters.
                    // A keyType other than 0, 1 or 2 returns an empty string.
                    for (int i = 0; i < 10;)
                    {
                        randomIndex = NextRandom(rand, 10);
                        if (!key.Contains(randomIndex.ToString()))
                        {
                            key += randomIndex.ToString();
                            i++;
                        }
                    }
                }

                if (keyType == 1)
                {//lower
                    for (int i = 0; i < 26;)
                    {
                        randomIndex = NextRandom(rand, 26);
                        if (!key.Contains((char)(97 + randomIndex)))
                        {
                            key += ((char)(97 + randomIndex)).ToString();
                            i++;
                        }
                    }
                }

                if (keyType == 2)
                {//caps
                    for (int i = 0; i < 26;)
                    {
                        randomIndex = NextRandom(rand, 26);
                        if (!key.Contains((char)(65 + randomIndex)))
                        {
                            key += ((char)(65 + randomIndex)).ToString();
                            i++;
                        }
                    }
                }
            }

            return key;
        }

        static int NextRandom(RandomNumberGenerator rand, int maxValue)
        {
            byte[] buffer = new byte[1];
            // Rejection sampling avoids modulo bias. For maxValue 26 the limit is 256 - 22 = 234,
            // so bytes 234-255 are redrawn and each result 0-25 comes from exactly nine byte
            // values; for 10 the limit is 250.
            int limit = 256 - (256 % maxValue);
            do
            {
                rand.GetBytes(buffer);
            }
            while (buffer[0] >= limit);

            return buffer[0] % maxValue;
        }

        public static string EncryptDecrypt(string inp, string seed)
        {//not secure at all but works for the use case of this
            string problemkey = "SALT_PREFIX_PLACEHOLDER" + seed + "SALT_SUFFIX_PLACEHOLDER";
            char[] pkey = problemkey.ToArray();
            char[] outp = new char[inp.Length];
            for (int i = 0; i < inp.Length; i++)
            {
                // Each character is XORed with the repeating key string, so output length equals
                // input length and applying the method twice with the same seed returns the input.
                outp[i] = (char)(inp[i] ^ pkey[i % pkey.Length]);
            }
            return new string(outp);
        }

        public static string GetHexString(string input)
        {
            StringBuilder hexVal = new StringBuilder();
            foreach (char character in input.ToCharArray())
            {
                int value = Convert.ToInt32(character);
                // Lowercase hex without padding, so widths vary and the trailing space separates
                // values: "Az" becomes "41 7a ".
                string hex = String.Format("{0:x}", value);
                hexVal.Append(hex+" ");
            }
            return hexVal.ToString();
        }

        public static string GetStringFromHex(string input)
        {
            StringBuilder chVal = new StringBuilder();
            // Splitting on spaces with empty entries removed drops the trailing space, so "41 7a "
            // parses back to "Az".
            string[] hexVals = input.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string hex in hexVals)
            {
                int value = Convert.ToInt32(hex, 16);
                string ch = char.ConvertFromUtf32(value);
                chVal.Append(ch);
            }
            return chVal.ToString();
        }

        public static void WriteToXmlZipFile<T>(string filePath, T objectToWrite) where T : new()
        {
            // File.Create overwrites an existing file. Disposal runs writer, gzip stream, then
            // file, flushing the compressed data before the file closes.
            using (var stream = System.IO.File.Create(filePath))
            using (var zip = new GZipStream(stream, CompressionMode.Compress))
            using (var writer = new System.IO.StreamWriter(zip))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                serializer.Serialize(writer, objectToWrite);
            }
        }

        public static T ReadFromXmlZipFile<T>(string filePath) where T : new()
        {
            using (var stream = System.IO.File.OpenRead(filePath))
            using (var zip = new GZipStream(stream, CompressionMode.Decompress, leaveOpen: true))
            using (var reader = new System.IO.StreamReader(zip))
            using (var xmlReader = XmlReader.Create(reader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                return (T)serializer.Deserialize(xmlReader);
            }
        }
    }
}
