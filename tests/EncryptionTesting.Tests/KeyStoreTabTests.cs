/*
 * Tests of the KeyStore tab that drive the program's window through AppDriver, set its private
 * boxes, invoke its click handlers by reflection and check the MessageBox texts, lists and combo
 * boxes that follow. AppDriver answers dialogs from a timer that scans Application.OpenForms,
 * which the whole process shares, so the assembly attribute below turns off parallel runs; without
 * it one test could answer or close another test's dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EncryptionCore;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EncryptionTesting.Tests
{
    public class KeyStoreTabTests
    {
        [Fact]
        public void StartOpensTheWindowWithItsThreeTabs()
        {
            string title = null;
            string[] tabs = null;
            // With except set to null, the first visible form found is the main window the entry
            // point opens; the answer reads its title and tab texts, then closes it. Invoke with
            // null arguments only works for an entry point that takes no parameters.
            AppDriver.Answering(null, form =>
            {
                title = form.Text;
                tabs = AppDriver.Field<TabControl>(form, "tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
                form.Close();
            }, () => typeof(EncryptionTestApp).Assembly.EntryPoint.Invoke(null, null));
            Assert.Equal("Encryption Test App", title);
            Assert.Equal(new[] { "KeyStore", "Local Encryption", "SQL Example" }, tabs);
        }

        [Fact]
        public void GenerateKeyBuildsThirtyTwoWheelsAndShowsThem()
        {
            using (var driver = new AppDriver())
            {
                driver.Get<TextBox>("textBoxKeyStoreName").Text = "Customers";
                driver.Click("buttonGenerateKey_Click");

                var key = driver.Get<KeyStore>("currentLocalkey");
                Assert.Equal("Customers", key.KeyName);
                Assert.Equal(32, key.KeyWheelCount);
                // Both sides are trimmed, so the box may differ from KeyView only in leading or
                // trailing whitespace.
                Assert.Equal(key.KeyView().Trim(), driver.Get<RichTextBox>("richTextBoxKeyContent").Text.Trim());
            }
        }

        [Fact]
        public void AddPutsTheKeyInTheListAndBothCombosAndClearsTheBoxes()
        {
            using (var driver = new AppDriver())
            {
                driver.Get<TextBox>("textBoxKeyStoreName").Text = "First";
                driver.Click("buttonGenerateKey_Click");
                // Click returns the text of the last MessageBox the handler showed, here the
                // confirmation of the add.
                Assert.Equal("Key added to store", driver.Click("buttonAddKey_Click"));
                driver.AddKey("Second");

                Assert.Equal(new[] { "First", "Second" }, driver.Items("listBoxKeyStores"));
                Assert.Equal(new[] { "First", "Second" }, driver.Items("comboBoxSelectedKey"));
                Assert.Equal(new[] { "First", "Second" }, driver.Items("comboBoxSQLKeyName"));
                // Generating and adding Second leaves currentLocalkey naming First, the key added
                // first.
                Assert.Equal("First", driver.Get<KeyStore>("currentLocalkey").KeyName);
                Assert.Equal("", driver.Get<TextBox>("textBoxKeyStoreName").Text);
                Assert.Equal("", driver.Get<RichTextBox>("richTextBoxKeyContent").Text);
            }
        }

        [Fact]
        public void DeleteTakesTheSelectedKeyOutOfTheListAndBothCombos()
        {
            using (var driver = new AppDriver())
            {
                driver.AddKey("First");
                driver.AddKey("Second");
                driver.Get<ListBox>("listBoxKeyStores").SelectedIndex = 0;
                driver.Click("buttonDeleteKey_Click");

                Assert.Equal(new[] { "Second" }, driver.Items("listBoxKeyStores"));
                Assert.Equal(new[] { "Second" }, driver.Items("comboBoxSelectedKey"));
                Assert.Equal(new[] { "Second" }, driver.Items("comboBoxSQLKeyName"));
            }
        }

        [Fact]
        public void EachMistakeShowsItsMessageAndChangesNothing()
        {
            using (var driver = new AppDriver())
            {
                // A name of only spaces counts as no name, and no key is built from it.
                driver.Get<TextBox>("textBoxKeyStoreName").Text = "   ";
                Assert.Equal("Please Enter Key Name to generate keys for.", driver.Click("buttonGenerateKey_Click"));
                Assert.Null(driver.Get<KeyStore>("currentLocalkey"));

                Assert.Equal("Please Enter Key Name and generate keys first", driver.Click("buttonAddKey_Click"));
                driver.AddKey("Only");
                // Adding clears the boxes, so a second Add right away is refused with the same
                // message as an Add before any Generate.
                Assert.Equal("Please Enter Key Name and generate keys first", driver.Click("buttonAddKey_Click"));
                Assert.Equal("Select from list box to remove key", driver.Click("buttonDeleteKey_Click"));

                string file = Path.GetTempFileName();
                File.WriteAllText(file, "not a key store");
                // The driver types the file's path into the open dialog and presses Open, as a
                // user would.
                driver.Click("buttonBrowseKSFileName_Click", AppDriver.Choose(driver.Get<OpenFileDialog>("openFileDialog1"), file));
                // Only some message is required for a file that is not a key store; its wording is
                // left open.
                Assert.False(string.IsNullOrEmpty(driver.Click("buttonLoadKeyStore_Click")));
                File.Delete(file);
                Assert.Equal(new[] { "Only" }, driver.Items("listBoxKeyStores"));
            }
        }

        [Fact]
        public void SaveWritesTheStoreAndBrowseAndLoadBringItBack()
        {
            // A unique name that no file has yet, unlike GetTempFileName, which creates an empty
            // file.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".keystore");
            try
            {
                string[] saved;
                using (var driver = new AppDriver())
                {
                    driver.AddKey("First");
                    driver.AddKey("Second");
                    saved = driver.Get<KeyStoresCollection>("keysCollection").KeyStores.Select(k => k.KeyView()).ToArray();
                    driver.Get<TextBox>("textBoxKeyStorePassphrase").Text = "typed passphrase";
                    // Null means the save showed no MessageBox; the file dialog has no msgbox_text
                    // field and leaves the result unchanged.
                    Assert.Null(driver.Click("buttonSaveStore_Click", AppDriver.Choose(driver.Get<SaveFileDialog>("saveFileDialog1"), file)));
                    Assert.Equal(new[] { "First", "Second" }, driver.Items("listBoxKeyStores"));
                }
                // 0x1f 0x8b are the first two bytes of every gzip stream, so the saved store is
                // gzip-compressed.
                Assert.Equal(new byte[] { 0x1f, 0x8b }, File.ReadAllBytes(file).Take(2));
                Assert.Equal(saved, KeyStoresCollection.LoadKeyStoreCollection(file, "typed passphrase").KeyStores.Select(k => k.KeyView()));

                using (var driver = new AppDriver())
                {
                    driver.Click("buttonBrowseKSFileName_Click", AppDriver.Choose(driver.Get<OpenFileDialog>("openFileDialog1"), file));
                    Assert.Equal(file, driver.Get<TextBox>("textBoxKeyStoreFileName").Text);
                    driver.Get<TextBox>("textBoxKeyStorePassphrase").Text = "typed passphrase";
                    Assert.Null(driver.Click("buttonLoadKeyStore_Click"));

                    Assert.Equal(new[] { "First", "Second" }, driver.Items("listBoxKeyStores"));
                    Assert.Equal(new[] { "First", "Second" }, driver.Items("comboBoxSQLKeyName"));
                    Assert.Equal(saved, driver.Get<KeyStoresCollection>("keysCollection").KeyStores.Select(k => k.KeyView()));
                }
            }
            finally
            {
                // Runs even when an assertion fails; File.Delete does not throw when the file was
                // never written.
                File.Delete(file);
            }
        }
    }
}
