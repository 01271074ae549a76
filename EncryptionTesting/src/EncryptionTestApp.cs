/*
 * A Windows Forms test harness that builds a list of keys, encrypts and decrypts text with a
 * chosen key, and sends encrypted values to a SQL Server table. Keys made by Generate enter
 * keysCollection only through Add, and the collection is saved to or loaded from a
 * passphrase-protected file. RefreshKeyStoreList copies the collection into the list box and both
 * key combo boxes after every change. The encrypt, decrypt, insert and search handlers all read
 * the shared currentLocalkey field, which Generate and both combo boxes overwrite, so whichever of
 * them last changed it decides the key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using EncryptionCore;

namespace EncryptionTesting
{
    public partial class EncryptionTestApp : Form
    {
        /// <summary>
        /// Holds every key the form lists; Load and Save replace this object, not just its
        /// contents.
        /// </summary>
        KeyStoresCollection keysCollection = new KeyStoresCollection();
        KeyStore currentLocalkey;
        String KeyStoreFileName;
        FastFPEncrypt localfpe;
        /// <summary>
        /// Guards Add, so a generated key is added once; Generate sets it and Add clears it.
        /// </summary>
        Boolean currentKeyGenerated = false; 
        /// <summary>
        /// The key Generate made, kept apart from the current key that the combo boxes set.
        /// </summary>
        KeyStore generatedKey;
        /// <summary>
        /// Stays empty until the connection dialog returns OK, so the SQL buttons connect with an
        /// empty string before then.
        /// </summary>
        String ConnectionString = "";
        public EncryptionTestApp()
        {
            InitializeComponent();

        }

        private void buttonGenerateKey_Click(object sender, EventArgs e)
        {
            if (textBoxKeyStoreName.Text.Trim() == String.Empty)
            {
                MessageBox.Show("Please Enter Key Name to generate keys for.");
                return;
            }
            // Generate also sets currentLocalkey, so the encryption tabs use the new key even
            // before it is added, until a combo box selection changes.
            currentLocalkey = generatedKey = Utility.KeyBuilder(32, textBoxKeyStoreName.Text, "GalbetiaCore");
            richTextBoxKeyContent.Text = currentLocalkey.KeyView(); 
            currentKeyGenerated = true; 
        }

        private void buttonAddKey_Click(object sender, EventArgs e)
        {
            if (!currentKeyGenerated)
            {
                MessageBox.Show("Please Enter Key Name and generate keys first"); 
                return; 
            }
            // Adds the object from Generate itself, and the flag reset below means a second Add
            // needs a new Generate.
            keysCollection.KeyStores.Add(generatedKey);
            currentKeyGenerated = false; 
            textBoxKeyStoreName.Text = "";
            richTextBoxKeyContent.Text = ""; 
            RefreshKeyStoreList(); 
            MessageBox.Show("Key added to store");

        }

        /// <summary>
        /// Fills all three lists with the same KeyStore objects, so their text comes from each
        /// item's ToString.
        /// </summary>
        public void RefreshKeyStoreList()
        {
            listBoxKeyStores.Items.Clear();
            comboBoxSelectedKey.Items.Clear();
            comboBoxSQLKeyName.Items.Clear(); 
            for (int i = 0; i < keysCollection.KeyStores.Count; i++)
            {
                listBoxKeyStores.Items.Add(keysCollection.KeyStores[i]);
                comboBoxSelectedKey.Items.Add(keysCollection.KeyStores[i]);
                comboBoxSQLKeyName.Items.Add(keysCollection.KeyStores[i]);
            }
            // Selecting index 0 in each combo box runs its SelectedIndexChanged handler, which
            // sets currentLocalkey to the first key; with an empty collection no selection is
            // made.
            if (keysCollection.KeyStores.Count > 0)
            {
                comboBoxSelectedKey.SelectedIndex = 0;
                comboBoxSQLKeyName.SelectedIndex = 0; 
            }
        }

        private void buttonDeleteKey_Click(object sender, EventArgs e)
        {
            if (listBoxKeyStores.SelectedItem == null)
            {
                MessageBox.Show("Select from list box to remove key");
                return;
            }
            // Finds the key again by its displayed text through the collection's string indexer,
            // then removes that object.
            KeyStore remover = keysCollection[listBoxKeyStores.SelectedItem.ToString()];
            keysCollection.KeyStores.Remove(remover);
            RefreshKeyStoreList();

        }

        private void buttonBrowseKSFileName_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The path is kept only when the dialog returns OK; Load reads it from this field,
                // not from the read-only text box.
                KeyStoreFileName = openFileDialog1.FileName;
                textBoxKeyStoreFileName.Text = KeyStoreFileName;
            }
        }

        private void buttonLoadKeyStore_Click(object sender, EventArgs e)
        {
            if (KeyStoreFileName != String.Empty)
            {
                try
                {
                    // The passphrase typed here must be the one the file was saved with, or its
                    // wheels come back wrong.
                    keysCollection = KeyStoresCollection.LoadKeyStoreCollection(KeyStoreFileName, textBoxKeyStorePassphrase.Text);
                    // The loaded collection replaces the old one only if the call returns; on an
                    // exception the previous keys stay in place.
                    RefreshKeyStoreList();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void buttonSaveStore_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                KeyStoreFileName = saveFileDialog1.FileName;
                try
                {
                    // The chosen path also becomes the file Load will read next.
                    KeyStoresCollection.SaveKeyStoreCollection(KeyStoreFileName, textBoxKeyStorePassphrase.Text, keysCollection);
                    // Reading the file straight back means the lists then show what was written,
                    // not the in-memory collection.
                    keysCollection = KeyStoresCollection.LoadKeyStoreCollection(KeyStoreFileName, textBoxKeyStorePassphrase.Text);
                    RefreshKeyStoreList();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

        }

        private void comboBoxSelectedKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentLocalkey = (KeyStore)comboBoxSelectedKey.SelectedItem;
        }

        private void buttonEncrypt_Click(object sender, EventArgs e)
        {
            // A new encryptor is built from currentLocalkey on each click, so a key change applies
            // to the next click.
            localfpe = new FastFPEncrypt(currentLocalkey);
            textBoxEncText.Text = localfpe.Encrypt(textBoxPlainText.Text); 
        }

        private void buttonDecrypt_Click(object sender, EventArgs e)
        {
            localfpe = new FastFPEncrypt(currentLocalkey);
            textBoxPlainText.Text = localfpe.Decrypt(textBoxEncText.Text); 
        }

        private void comboBoxSQLKeyName_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentLocalkey = (KeyStore)comboBoxSQLKeyName.SelectedItem;
        }

        private void buttonSQLEnc_Click(object sender, EventArgs e)
        {
            try
            {

                // Clears the grid from an earlier search before the insert.
                dataGridView1.DataSource = null;

                localfpe = new FastFPEncrypt(currentLocalkey);
                String encText = localfpe.Encrypt(textBoxSQLPlaintext.Text);
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "insert into ENCTesting (ENCRYPTED_VALUE) values (@ENCTEXT)";
                    cmd.Parameters.AddWithValue("@ENCTEXT", encText);
                    // The command and parameter go into the log before the connection opens, so
                    // they appear even when opening or the insert fails.
                    richTextBoxSQLResults.Text += cmd.CommandText + "\r\n\r\n" + cmd.Parameters[0].ParameterName + ": " + cmd.Parameters[0].SqlValue.ToString();
                    // Each click opens its own connection, and the using blocks close it even on
                    // an exception.
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void buttonCreateSQLConnection_Click(object sender, EventArgs e)
        {
            SQLConnectionForm connForm = new SQLConnectionForm();
            if(connForm.ShowDialog() == DialogResult.OK)
            {
                ConnectionString = connForm.ConnectionStringBuild.ConnectionString; 
            }
        }

        private void buttonSQLEncSearch_Click(object sender, EventArgs e)
        {
            try
            {
                dataGridView1.DataSource = null; 

                localfpe = new FastFPEncrypt(currentLocalkey);
                // The row is found only if encrypting the same text with the same key gives the
                // same value as at insert time, since the query compares encrypted values for
                // equality.
                String encText = localfpe.Encrypt(textBoxSQLPlaintext.Text);
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT * FROM ENCTesting WHERE ENCRYPTED_VALUE = @ENCTEXT";
                    cmd.Parameters.AddWithValue("@ENCTEXT", encText);
                    StringBuilder sb = new StringBuilder(); 
                    sb.AppendLine(cmd.CommandText);
                    sb.AppendLine();
                    sb.AppendLine(); 
                    sb.AppendLine(cmd.Parameters[0].ParameterName + ": " + cmd.Parameters[0].SqlValue.ToString());
                    
                    DataTable qResult = new DataTable(); 
                    conn.Open();
                    qResult.Load(cmd.ExecuteReader());  
                    dataGridView1.DataSource = qResult;

                    // Unlike insert, the search replaces the log instead of appending, and only
                    // after the query succeeds.
                    richTextBoxSQLResults.Text = sb.ToString(); 
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void EncryptionTestApp_Load(object sender, EventArgs e)
        {
        }


    }
}
