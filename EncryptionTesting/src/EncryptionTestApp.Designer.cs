namespace EncryptionTesting
{
    partial class EncryptionTestApp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageKeyStore = new System.Windows.Forms.TabPage();
            this.buttonSaveStore = new System.Windows.Forms.Button();
            this.buttonGenerateKey = new System.Windows.Forms.Button();
            this.richTextBoxKeyContent = new System.Windows.Forms.RichTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxKeyStoreName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonDeleteKey = new System.Windows.Forms.Button();
            this.buttonAddKey = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.listBoxKeyStores = new System.Windows.Forms.ListBox();
            this.buttonLoadKeyStore = new System.Windows.Forms.Button();
            this.buttonBrowseKSFileName = new System.Windows.Forms.Button();
            this.textBoxKeyStoreFileName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxKeyStorePassphrase = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tabPageLocalEnc = new System.Windows.Forms.TabPage();
            this.buttonDecrypt = new System.Windows.Forms.Button();
            this.buttonEncrypt = new System.Windows.Forms.Button();
            this.textBoxEncText = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxPlainText = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxSelectedKey = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tabPageSQLExamp = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.buttonSQLEncSearch = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.richTextBoxSQLResults = new System.Windows.Forms.RichTextBox();
            this.buttonSQLEnc = new System.Windows.Forms.Button();
            this.textBoxSQLPlaintext = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxSQLKeyName = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.buttonCreateSQLConnection = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabPageKeyStore.SuspendLayout();
            this.tabPageLocalEnc.SuspendLayout();
            this.tabPageSQLExamp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageKeyStore);
            this.tabControl1.Controls.Add(this.tabPageLocalEnc);
            this.tabControl1.Controls.Add(this.tabPageSQLExamp);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(835, 617);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageKeyStore
            // 
            this.tabPageKeyStore.Controls.Add(this.buttonSaveStore);
            this.tabPageKeyStore.Controls.Add(this.buttonGenerateKey);
            this.tabPageKeyStore.Controls.Add(this.richTextBoxKeyContent);
            this.tabPageKeyStore.Controls.Add(this.label4);
            this.tabPageKeyStore.Controls.Add(this.textBoxKeyStoreName);
            this.tabPageKeyStore.Controls.Add(this.label3);
            this.tabPageKeyStore.Controls.Add(this.buttonDeleteKey);
            this.tabPageKeyStore.Controls.Add(this.buttonAddKey);
            this.tabPageKeyStore.Controls.Add(this.label2);
            this.tabPageKeyStore.Controls.Add(this.listBoxKeyStores);
            this.tabPageKeyStore.Controls.Add(this.buttonLoadKeyStore);
            this.tabPageKeyStore.Controls.Add(this.buttonBrowseKSFileName);
            this.tabPageKeyStore.Controls.Add(this.textBoxKeyStoreFileName);
            this.tabPageKeyStore.Controls.Add(this.label1);
            this.tabPageKeyStore.Controls.Add(this.textBoxKeyStorePassphrase);
            this.tabPageKeyStore.Controls.Add(this.label8);
            this.tabPageKeyStore.Location = new System.Drawing.Point(4, 22);
            this.tabPageKeyStore.Name = "tabPageKeyStore";
            this.tabPageKeyStore.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageKeyStore.Size = new System.Drawing.Size(827, 591);
            this.tabPageKeyStore.TabIndex = 0;
            this.tabPageKeyStore.Text = "KeyStore";
            this.tabPageKeyStore.UseVisualStyleBackColor = true;
            // 
            // buttonSaveStore
            // 
            this.buttonSaveStore.Location = new System.Drawing.Point(681, 540);
            this.buttonSaveStore.Name = "buttonSaveStore";
            this.buttonSaveStore.Size = new System.Drawing.Size(123, 23);
            this.buttonSaveStore.TabIndex = 13;
            this.buttonSaveStore.Text = "Save Key Store";
            this.buttonSaveStore.UseVisualStyleBackColor = true;
            this.buttonSaveStore.Click += new System.EventHandler(this.buttonSaveStore_Click);
            // 
            // buttonGenerateKey
            // 
            this.buttonGenerateKey.Location = new System.Drawing.Point(575, 388);
            this.buttonGenerateKey.Name = "buttonGenerateKey";
            this.buttonGenerateKey.Size = new System.Drawing.Size(93, 23);
            this.buttonGenerateKey.TabIndex = 12;
            this.buttonGenerateKey.Text = "Generate Key";
            this.buttonGenerateKey.UseVisualStyleBackColor = true;
            this.buttonGenerateKey.Click += new System.EventHandler(this.buttonGenerateKey_Click);
            // 
            // richTextBoxKeyContent
            // 
            this.richTextBoxKeyContent.Location = new System.Drawing.Point(85, 388);
            this.richTextBoxKeyContent.Name = "richTextBoxKeyContent";
            this.richTextBoxKeyContent.Size = new System.Drawing.Size(472, 121);
            this.richTextBoxKeyContent.TabIndex = 11;
            this.richTextBoxKeyContent.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 388);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Key Contents:";
            // 
            // textBoxKeyStoreName
            // 
            this.textBoxKeyStoreName.Location = new System.Drawing.Point(86, 355);
            this.textBoxKeyStoreName.Name = "textBoxKeyStoreName";
            this.textBoxKeyStoreName.Size = new System.Drawing.Size(471, 20);
            this.textBoxKeyStoreName.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 357);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Key Name:";
            // 
            // buttonDeleteKey
            // 
            this.buttonDeleteKey.Location = new System.Drawing.Point(575, 91);
            this.buttonDeleteKey.Name = "buttonDeleteKey";
            this.buttonDeleteKey.Size = new System.Drawing.Size(75, 23);
            this.buttonDeleteKey.TabIndex = 7;
            this.buttonDeleteKey.Text = "Delete";
            this.buttonDeleteKey.UseVisualStyleBackColor = true;
            this.buttonDeleteKey.Click += new System.EventHandler(this.buttonDeleteKey_Click);
            // 
            // buttonAddKey
            // 
            this.buttonAddKey.Location = new System.Drawing.Point(575, 451);
            this.buttonAddKey.Name = "buttonAddKey";
            this.buttonAddKey.Size = new System.Drawing.Size(100, 23);
            this.buttonAddKey.TabIndex = 6;
            this.buttonAddKey.Text = "Add";
            this.buttonAddKey.UseVisualStyleBackColor = true;
            this.buttonAddKey.Click += new System.EventHandler(this.buttonAddKey_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Internal Keys:";
            // 
            // listBoxKeyStores
            // 
            this.listBoxKeyStores.FormattingEnabled = true;
            this.listBoxKeyStores.Location = new System.Drawing.Point(86, 91);
            this.listBoxKeyStores.Name = "listBoxKeyStores";
            this.listBoxKeyStores.Size = new System.Drawing.Size(471, 212);
            this.listBoxKeyStores.TabIndex = 4;
            // 
            // buttonLoadKeyStore
            // 
            this.buttonLoadKeyStore.Location = new System.Drawing.Point(681, 23);
            this.buttonLoadKeyStore.Name = "buttonLoadKeyStore";
            this.buttonLoadKeyStore.Size = new System.Drawing.Size(123, 23);
            this.buttonLoadKeyStore.TabIndex = 3;
            this.buttonLoadKeyStore.Text = "Load Key Store";
            this.buttonLoadKeyStore.UseVisualStyleBackColor = true;
            this.buttonLoadKeyStore.Click += new System.EventHandler(this.buttonLoadKeyStore_Click);
            // 
            // buttonBrowseKSFileName
            // 
            this.buttonBrowseKSFileName.Location = new System.Drawing.Point(575, 22);
            this.buttonBrowseKSFileName.Name = "buttonBrowseKSFileName";
            this.buttonBrowseKSFileName.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowseKSFileName.TabIndex = 2;
            this.buttonBrowseKSFileName.Text = "Browse";
            this.buttonBrowseKSFileName.UseVisualStyleBackColor = true;
            this.buttonBrowseKSFileName.Click += new System.EventHandler(this.buttonBrowseKSFileName_Click);
            // 
            // textBoxKeyStoreFileName
            // 
            this.textBoxKeyStoreFileName.Location = new System.Drawing.Point(86, 25);
            this.textBoxKeyStoreFileName.Name = "textBoxKeyStoreFileName";
            this.textBoxKeyStoreFileName.ReadOnly = true;
            this.textBoxKeyStoreFileName.Size = new System.Drawing.Size(471, 20);
            this.textBoxKeyStoreFileName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "KeyStore File:";
            // 
            // textBoxKeyStorePassphrase
            // 
            this.textBoxKeyStorePassphrase.Location = new System.Drawing.Point(86, 55);
            this.textBoxKeyStorePassphrase.Name = "textBoxKeyStorePassphrase";
            this.textBoxKeyStorePassphrase.PasswordChar = '*';
            this.textBoxKeyStorePassphrase.Size = new System.Drawing.Size(471, 20);
            this.textBoxKeyStorePassphrase.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(17, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Passphrase:";
            // 
            // tabPageLocalEnc
            // 
            this.tabPageLocalEnc.Controls.Add(this.buttonDecrypt);
            this.tabPageLocalEnc.Controls.Add(this.buttonEncrypt);
            this.tabPageLocalEnc.Controls.Add(this.textBoxEncText);
            this.tabPageLocalEnc.Controls.Add(this.label7);
            this.tabPageLocalEnc.Controls.Add(this.textBoxPlainText);
            this.tabPageLocalEnc.Controls.Add(this.label6);
            this.tabPageLocalEnc.Controls.Add(this.comboBoxSelectedKey);
            this.tabPageLocalEnc.Controls.Add(this.label5);
            this.tabPageLocalEnc.Location = new System.Drawing.Point(4, 22);
            this.tabPageLocalEnc.Name = "tabPageLocalEnc";
            this.tabPageLocalEnc.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLocalEnc.Size = new System.Drawing.Size(827, 591);
            this.tabPageLocalEnc.TabIndex = 1;
            this.tabPageLocalEnc.Text = "Local Encryption";
            this.tabPageLocalEnc.UseVisualStyleBackColor = true;
            // 
            // buttonDecrypt
            // 
            this.buttonDecrypt.Location = new System.Drawing.Point(275, 103);
            this.buttonDecrypt.Name = "buttonDecrypt";
            this.buttonDecrypt.Size = new System.Drawing.Size(75, 23);
            this.buttonDecrypt.TabIndex = 7;
            this.buttonDecrypt.Text = "Decrypt";
            this.buttonDecrypt.UseVisualStyleBackColor = true;
            this.buttonDecrypt.Click += new System.EventHandler(this.buttonDecrypt_Click);
            // 
            // buttonEncrypt
            // 
            this.buttonEncrypt.Location = new System.Drawing.Point(134, 103);
            this.buttonEncrypt.Name = "buttonEncrypt";
            this.buttonEncrypt.Size = new System.Drawing.Size(75, 23);
            this.buttonEncrypt.TabIndex = 6;
            this.buttonEncrypt.Text = "Encrypt";
            this.buttonEncrypt.UseVisualStyleBackColor = true;
            this.buttonEncrypt.Click += new System.EventHandler(this.buttonEncrypt_Click);
            // 
            // textBoxEncText
            // 
            this.textBoxEncText.Location = new System.Drawing.Point(97, 148);
            this.textBoxEncText.Name = "textBoxEncText";
            this.textBoxEncText.Size = new System.Drawing.Size(346, 20);
            this.textBoxEncText.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 155);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Test to Decrypt:";
            // 
            // textBoxPlainText
            // 
            this.textBoxPlainText.Location = new System.Drawing.Point(97, 64);
            this.textBoxPlainText.Name = "textBoxPlainText";
            this.textBoxPlainText.Size = new System.Drawing.Size(346, 20);
            this.textBoxPlainText.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Text to Encrypt:";
            // 
            // comboBoxSelectedKey
            // 
            this.comboBoxSelectedKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSelectedKey.FormattingEnabled = true;
            this.comboBoxSelectedKey.Location = new System.Drawing.Point(97, 19);
            this.comboBoxSelectedKey.Name = "comboBoxSelectedKey";
            this.comboBoxSelectedKey.Size = new System.Drawing.Size(346, 21);
            this.comboBoxSelectedKey.TabIndex = 1;
            this.comboBoxSelectedKey.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectedKey_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Selected Key:";
            // 
            // tabPageSQLExamp
            // 
            this.tabPageSQLExamp.Controls.Add(this.dataGridView1);
            this.tabPageSQLExamp.Controls.Add(this.buttonSQLEncSearch);
            this.tabPageSQLExamp.Controls.Add(this.label11);
            this.tabPageSQLExamp.Controls.Add(this.richTextBoxSQLResults);
            this.tabPageSQLExamp.Controls.Add(this.buttonSQLEnc);
            this.tabPageSQLExamp.Controls.Add(this.textBoxSQLPlaintext);
            this.tabPageSQLExamp.Controls.Add(this.label9);
            this.tabPageSQLExamp.Controls.Add(this.comboBoxSQLKeyName);
            this.tabPageSQLExamp.Controls.Add(this.label10);
            this.tabPageSQLExamp.Controls.Add(this.buttonCreateSQLConnection);
            this.tabPageSQLExamp.Location = new System.Drawing.Point(4, 22);
            this.tabPageSQLExamp.Name = "tabPageSQLExamp";
            this.tabPageSQLExamp.Size = new System.Drawing.Size(827, 591);
            this.tabPageSQLExamp.TabIndex = 2;
            this.tabPageSQLExamp.Text = "SQL Example";
            this.tabPageSQLExamp.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(109, 396);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(346, 173);
            this.dataGridView1.TabIndex = 19;
            // 
            // buttonSQLEncSearch
            // 
            this.buttonSQLEncSearch.Location = new System.Drawing.Point(109, 206);
            this.buttonSQLEncSearch.Name = "buttonSQLEncSearch";
            this.buttonSQLEncSearch.Size = new System.Drawing.Size(138, 23);
            this.buttonSQLEncSearch.TabIndex = 18;
            this.buttonSQLEncSearch.Text = "Encrypt / Search";
            this.buttonSQLEncSearch.UseVisualStyleBackColor = true;
            this.buttonSQLEncSearch.Click += new System.EventHandler(this.buttonSQLEncSearch_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 266);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "SQL Log:";
            // 
            // richTextBoxSQLResults
            // 
            this.richTextBoxSQLResults.Location = new System.Drawing.Point(109, 251);
            this.richTextBoxSQLResults.Name = "richTextBoxSQLResults";
            this.richTextBoxSQLResults.Size = new System.Drawing.Size(346, 128);
            this.richTextBoxSQLResults.TabIndex = 16;
            this.richTextBoxSQLResults.Text = "";
            // 
            // buttonSQLEnc
            // 
            this.buttonSQLEnc.Location = new System.Drawing.Point(109, 154);
            this.buttonSQLEnc.Name = "buttonSQLEnc";
            this.buttonSQLEnc.Size = new System.Drawing.Size(138, 23);
            this.buttonSQLEnc.TabIndex = 14;
            this.buttonSQLEnc.Text = "Encrypt / Insert";
            this.buttonSQLEnc.UseVisualStyleBackColor = true;
            this.buttonSQLEnc.Click += new System.EventHandler(this.buttonSQLEnc_Click);
            // 
            // textBoxSQLPlaintext
            // 
            this.textBoxSQLPlaintext.Location = new System.Drawing.Point(109, 118);
            this.textBoxSQLPlaintext.Name = "textBoxSQLPlaintext";
            this.textBoxSQLPlaintext.Size = new System.Drawing.Size(346, 20);
            this.textBoxSQLPlaintext.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(21, 121);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Text to Encrypt:";
            // 
            // comboBoxSQLKeyName
            // 
            this.comboBoxSQLKeyName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSQLKeyName.FormattingEnabled = true;
            this.comboBoxSQLKeyName.Location = new System.Drawing.Point(109, 73);
            this.comboBoxSQLKeyName.Name = "comboBoxSQLKeyName";
            this.comboBoxSQLKeyName.Size = new System.Drawing.Size(346, 21);
            this.comboBoxSQLKeyName.TabIndex = 9;
            this.comboBoxSQLKeyName.SelectedIndexChanged += new System.EventHandler(this.comboBoxSQLKeyName_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(30, 81);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(73, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "Selected Key:";
            // 
            // buttonCreateSQLConnection
            // 
            this.buttonCreateSQLConnection.Location = new System.Drawing.Point(17, 25);
            this.buttonCreateSQLConnection.Name = "buttonCreateSQLConnection";
            this.buttonCreateSQLConnection.Size = new System.Drawing.Size(207, 23);
            this.buttonCreateSQLConnection.TabIndex = 0;
            this.buttonCreateSQLConnection.Text = "Connect to SQL Server";
            this.buttonCreateSQLConnection.UseVisualStyleBackColor = true;
            this.buttonCreateSQLConnection.Click += new System.EventHandler(this.buttonCreateSQLConnection_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "sav";
            // 
            // EncryptionTestApp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 617);
            this.Controls.Add(this.tabControl1);
            this.Name = "EncryptionTestApp";
            this.Text = "Encryption Test App";
            this.Load += new System.EventHandler(this.EncryptionTestApp_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPageKeyStore.ResumeLayout(false);
            this.tabPageKeyStore.PerformLayout();
            this.tabPageLocalEnc.ResumeLayout(false);
            this.tabPageLocalEnc.PerformLayout();
            this.tabPageSQLExamp.ResumeLayout(false);
            this.tabPageSQLExamp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageKeyStore;
        private System.Windows.Forms.TabPage tabPageLocalEnc;
        private System.Windows.Forms.TabPage tabPageSQLExamp;
        private System.Windows.Forms.Button buttonBrowseKSFileName;
        private System.Windows.Forms.TextBox textBoxKeyStoreFileName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxKeyStorePassphrase;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button buttonLoadKeyStore;
        private System.Windows.Forms.ListBox listBoxKeyStores;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonDeleteKey;
        private System.Windows.Forms.Button buttonAddKey;
        private System.Windows.Forms.Button buttonSaveStore;
        private System.Windows.Forms.Button buttonGenerateKey;
        private System.Windows.Forms.RichTextBox richTextBoxKeyContent;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxKeyStoreName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxEncText;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxPlainText;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBoxSelectedKey;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonDecrypt;
        private System.Windows.Forms.Button buttonEncrypt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RichTextBox richTextBoxSQLResults;
        private System.Windows.Forms.Button buttonSQLEnc;
        private System.Windows.Forms.TextBox textBoxSQLPlaintext;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBoxSQLKeyName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button buttonCreateSQLConnection;
        private System.Windows.Forms.Button buttonSQLEncSearch;
        private System.Windows.Forms.DataGridView dataGridView1;

        
    }
}
