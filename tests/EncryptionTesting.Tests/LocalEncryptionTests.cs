/*
 * Tests of local encryption: a round trip through the Local Encryption tab, the
 * character-by-character rule of FastFPEncrypt checked with a hand-made two-wheel key, the shape
 * of the wheels Utility.KeyBuilder makes, and a store saved and loaded under the right and a wrong
 * passphrase.
 */
using System.Linq;
using System.Windows.Forms;
using EncryptionCore;
using Xunit;

namespace EncryptionTesting.Tests
{
    public class LocalEncryptionTests
    {
        [Fact]
        public void EncryptThenDecryptWithTheSelectedKeyGivesThePlainTextBack()
        {
            using (var driver = new AppDriver())
            {
                // The one key added is the only key the tab can use here.
                driver.AddKey("Local");
                driver.Get<TextBox>("textBoxPlainText").Text = "Order 1234 for Jane Doe, shipped 2026-12-13 to 42 Elm St.";
                driver.Click("buttonEncrypt_Click");
                string cipher = driver.Get<TextBox>("textBoxEncText").Text;
                Assert.NotEqual("Order 1234 for Jane Doe, shipped 2026-12-13 to 42 Elm St.", cipher);

                // The box is emptied first, so the text can only come back by decrypting
                // textBoxEncText.
                driver.Get<TextBox>("textBoxPlainText").Text = "";
                driver.Click("buttonDecrypt_Click");
                Assert.Equal("Order 1234 for Jane Doe, shipped 2026-12-13 to 42 Elm St.", driver.Get<TextBox>("textBoxPlainText").Text);

                driver.Get<TextBox>("textBoxPlainText").Text = "";
                driver.Click("buttonEncrypt_Click");
                // Encrypting empty text is expected to leave the cipher box empty.
                Assert.Equal("", driver.Get<TextBox>("textBoxEncText").Text);
            }
        }

        // Wheel 0 leaves every character as it is; wheel 1 moves each one place on.
        static readonly KeyStore ShiftKey = new KeyStore
        {
            KeyName = "Shift",
            KeyWheelCount = 2,
            CapsKeys = { "ABCDEFGHIJKLMNOPQRSTUVWXYZ", "BCDEFGHIJKLMNOPQRSTUVWXYZA" },
            LowerKeys = { "abcdefghijklmnopqrstuvwxyz", "bcdefghijklmnopqrstuvwxyza" },
            NumberKeys = { "0123456789", "1234567890" },
        };

        [Fact]
        public void EachCharacterGoesThroughTheWheelOfItsPositionAndEvenSumsAreReversed()
        {
            // Byte sums of the wheel outputs: 'b' 98 + 'a' 97 = 195, odd; 'b' 98 + 'd' 100 = 198,
            // even; 'A' 65 + '9' 57 = 122, even; 'b' 98 + '-' 45 = 143, odd.
            var fpe = new FastFPEncrypt(ShiftKey);
            // position 0 uses wheel 1, position 1 wheel 0; "ba" has an odd byte sum and stays in order
            Assert.Equal("ba", fpe.Encrypt("aa"));
            // "bd" has an even byte sum and is reversed
            Assert.Equal("db", fpe.Encrypt("ad"));
            // capitals and digits have wheels of their own: "A9", even, reversed
            Assert.Equal("9A", fpe.Encrypt("Z9"));
            // other characters are kept: "b-", odd
            Assert.Equal("b-", fpe.Encrypt("a-"));

            // Reversing leaves the byte sum as it was, so the cipher text shows the same parity
            // that decided the reversal, and each case is expected to decrypt back.
            foreach (string plain in new[] { "aa", "ad", "Z9", "a-" })
                Assert.Equal(plain, fpe.Decrypt(fpe.Encrypt(plain)));
        }

        [Fact]
        public void KeyBuilderMakesEveryWheelAPermutationOfItsClass()
        {
            KeyStore key = Utility.KeyBuilder(32, "Wheels", "seed");

            Assert.Equal(new[] { 32, 32, 32 }, new[] { key.CapsKeys.Count, key.LowerKeys.Count, key.NumberKeys.Count });
            // Sorting a wheel's characters must give the whole class once each, so no wheel
            // repeats or misses a character.
            Assert.All(key.CapsKeys, wheel => Assert.Equal("ABCDEFGHIJKLMNOPQRSTUVWXYZ", string.Concat(wheel.OrderBy(c => c))));
            Assert.All(key.LowerKeys, wheel => Assert.Equal("abcdefghijklmnopqrstuvwxyz", string.Concat(wheel.OrderBy(c => c))));
            Assert.All(key.NumberKeys, wheel => Assert.Equal("0123456789", string.Concat(wheel.OrderBy(c => c))));
        }

        [Fact]
        public void AStoreLoadsBackOnlyUnderThePassphraseItWasSavedWith()
        {
            string file = System.IO.Path.GetTempFileName();
            try
            {
                var store = new KeyStoresCollection();
                store.KeyStores.Add(Utility.KeyBuilder(32, "Saved", "seed"));
                string wheels = store.KeyStores[0].KeyView();
                KeyStoresCollection.SaveKeyStoreCollection(file, "right passphrase", store);
                // Saving must leave the wheels of the store in memory as they were.
                Assert.Equal(wheels, store.KeyStores[0].KeyView());

                Assert.Equal(wheels, KeyStoresCollection.LoadKeyStoreCollection(file, "right passphrase")["Saved"].KeyView());
                // A wrong passphrase is expected to load without an error and still find the key
                // by its name, only with different wheels.
                Assert.NotEqual(wheels, KeyStoresCollection.LoadKeyStoreCollection(file, "wrong passphrase")["Saved"].KeyView());
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }
    }
}
