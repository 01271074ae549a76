/*
 * Holds one named key: per wheel, a shuffled uppercase, lowercase and digit alphabet, with
 * KeyWheelCount giving how many wheels the cipher cycles through. Public fields and the
 * parameterless constructor let XmlSerializer round-trip it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace EncryptionCore
{
    [Serializable]
    public class KeyStore
    {
        public string KeyName;
        public List<string> CapsKeys;
        public List<string> LowerKeys;
        public List<string> NumberKeys;
        public int KeyWheelCount;

        public KeyStore()
        {
            CapsKeys = new List<string>();
            LowerKeys = new List<string>();
            NumberKeys = new List<string>();
        }

        public override string ToString()
        {
            return KeyName;
        }

        public string KeyView()
        {
            StringBuilder stb = new StringBuilder();

            // Indexes the lists by KeyWheelCount, so that value must not exceed their counts; each
            // wheel prints as three lines.
            for (int i = 0; i < KeyWheelCount; i++)
            {
                stb.Append(CapsKeys[i]); stb.AppendLine();
                stb.Append(LowerKeys[i]); stb.AppendLine();
                stb.Append(NumberKeys[i]); stb.AppendLine();
            }
            return stb.ToString();
        }
        
    }
}
