/*
 * A dialog that copies the server, database, user name and password boxes into the public
 * ConnectionStringBuild when OK is clicked and closes with DialogResult.OK; Cancel closes with
 * DialogResult.Cancel and leaves the builder as it was.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EncryptionTesting
{
    public partial class SQLConnectionForm : Form
    {
        /// <summary>
        /// Starts empty and is filled only by OK.
        /// </summary>
        public SqlConnectionStringBuilder ConnectionStringBuild = new SqlConnectionStringBuilder();

        public SQLConnectionForm()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            ConnectionStringBuild.DataSource = textBoxServer.Text;
            ConnectionStringBuild.InitialCatalog = textBoxDatabase.Text;
            ConnectionStringBuild.UserID = textBoxUserName.Text;
            ConnectionStringBuild.Password = textBoxPassword.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
