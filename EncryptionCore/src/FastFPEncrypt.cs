/*
 * Encrypts and decrypts text one character at a time with a KeyStore's wheels. Each digit,
 * uppercase or lowercase ASCII letter is swapped for another character of the same class, so
 * length and layout are kept; other characters are copied through unchanged. Encrypt picks a wheel
 * by position and then passes the result through Mutate, which may reverse it. Decrypt must undo
 * that with UnMutate before substituting back, because the wheel choice depends on each
 * character's place in the unreversed text.
 */
using System;
using System.Text;

namespace EncryptionCore
{
    //this uses the key stores in order to do encryption & decryption on data sets.
    //The data set example of this is streaming first name, streaming last name columns
    public class FastFPEncrypt
    {
        /// <summary>
        /// Encrypt and Decrypt must share the same store, since Decrypt inverts a wheel by
        /// searching it for the enciphered character.
        /// </summary>
        KeyStore ks;

        public FastFPEncrypt(KeyStore keyStore)
        {
            ks = keyStore;
        }

        public string Encrypt(string plaintext)
        {
            if (plaintext == null || plaintext == string.Empty)
            {
                return plaintext;
            }

            string outString = "";

            byte[] bytePlaintext = System.Text.Encoding.ASCII.GetBytes(plaintext);

            for (int i = 0; i < bytePlaintext.Length; i++)
            {
                // Wheels rotate by position, offset by one. With KeyWheelCount 3, positions 0, 1,
                // 2, 3 use wheels 1, 2, 0, 1; with a count of 1 every position uses wheel 0, and a
                // count of 0 throws DivideByZeroException.
                int keywheel = (i + 1) % ks.KeyWheelCount;

                //number
                if (bytePlaintext[i] >= 48 && bytePlaintext[i] <= 57)
                {
                    // The digit's offset from '0' indexes the wheel, so '7' takes the eighth
                    // character of the chosen number wheel.
                    outString += ks.NumberKeys[keywheel].Substring(bytePlaintext[i] - 48, 1);
                }

                //CAP
                else if (bytePlaintext[i] >= 65 && bytePlaintext[i] <= 90)
                {
                    outString += ks.CapsKeys[keywheel].Substring(bytePlaintext[i] - 65, 1);
                }

                //lower
                else if (bytePlaintext[i] >= 97 && bytePlaintext[i] <= 122)
                {
                    outString += ks.LowerKeys[keywheel].Substring(bytePlaintext[i] - 97, 1);
                }

                else //is non data
                {
                    // Copies from the original string, not the byte array, so a non-ASCII
                    // character stays itself instead of becoming the '?' the ASCII encoder
                    // substitutes.
                    outString += plaintext.Substring(i, 1);
                }
            }

            return Mutate(outString);
        }

        public string Decrypt(string enctext)
        {
            if (enctext == null || enctext == string.Empty)
            {
                return enctext;
            }

            // Reversal is undone first so that index i below matches the position Encrypt used to
            // pick the wheel.
            enctext = UnMutate(enctext);

            string outString = "";

            byte[] byteEncText = System.Text.Encoding.ASCII.GetBytes(enctext);
            
            int wheelIndex = 0;

            for (int i = 0; i < byteEncText.Length; i++)
            {
                int keywheel = (i + 1) % ks.KeyWheelCount;

                //number
                if (byteEncText[i] >= 48 && byteEncText[i] <= 57)
                {                    
                    // IndexOf recovers the original offset, relying on each wheel holding every
                    // symbol of its class exactly once, as Utility.KeyBuilder produces.
                    wheelIndex = ks.NumberKeys[keywheel].IndexOf((char)byteEncText[i]);
                    outString += ((char)(wheelIndex+48)).ToString();
                }

                //CAP
                else if (byteEncText[i] >= 65 && byteEncText[i] <= 90)
                {
                    wheelIndex = ks.CapsKeys[keywheel].IndexOf((char)byteEncText[i]);
                    outString += ((char)(wheelIndex + 65)).ToString();
                }

                //lower
                else if (byteEncText[i] >= 97 && byteEncText[i] <= 122)
                {
                    wheelIndex = ks.LowerKeys[keywheel].IndexOf((char)byteEncText[i]);                    
                    outString += ((char)(wheelIndex + 97)).ToString();
                }

                else //is non data
                {
                    outString += enctext.Substring(i, 1);
                }
            }

            return outString;            
        }

        private string Mutate(string inp)
        {
            // Strings of zero or one character read the same reversed, so they are returned
            // untouched.
            if (inp.Length <= 1)
                return inp;

            //lets add in some sum stupid confusion here
            byte[] bytp = System.Text.Encoding.ASCII.GetBytes(inp);

            int cumul = 0;
            for (int i = 0; i < bytp.Length; i++)
                cumul += bytp[i];

            // Reversing does not change the byte sum, so UnMutate sees the same parity and its
            // identical logic reverses the text back; an odd sum leaves the text as is.
            bool doRev = cumul % 2 == 0;
            string outstring;

            if (doRev)
            {
                outstring = "";
                for (int i = inp.Length - 1; i > -1; i--)
                {
                    outstring += inp.Substring(i, 1);
                }
            }
            else
            {
                outstring = inp;
            }

            return outstring;
        }

        private string UnMutate(string inp)
        {
            if (inp.Length <= 1)
                return inp;

            //lets add in some sum stupid confusion here
            byte[] bytp = System.Text.Encoding.ASCII.GetBytes(inp);

            int cumul = 0;
            for (int i = 0; i < bytp.Length; i++)
                cumul += bytp[i];

            bool doRev = cumul % 2 == 0;
            string outstring;

            if (doRev)
            {
                outstring = "";
                for (int i = inp.Length - 1; i > -1; i--)
                {
                    outstring += inp.Substring(i, 1);
                }
            }
            else
            {
                outstring = inp;
            }

            return outstring;
        }

    }
}
