using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace EncryptionTesting.Tests
{
    /// <summary>The SQL Server stand-in from stubs/, on a free port with a fresh database file.</summary>
    public class StandInServer : IDisposable
    {
        readonly string database = Path.GetTempFileName();
        readonly Process process;
        public readonly string Server;

        public StandInServer()
        {
            var paths = typeof(StandInServer).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().ToDictionary(a => a.Key, a => a.Value);
            process = Process.Start(new ProcessStartInfo("dotnet", $"\"{paths["StandIn"]}\" \"{database}\" \"{paths["Schema"]}\" 0")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            string listening = process.StandardOutput.ReadLine();
            Server = "127.0.0.1," + listening.Substring(listening.LastIndexOf(':') + 1);
        }

        public void Dispose()
        {
            // Kills the process and then waits for it to exit, so the database file is released
            // before it is deleted.
            process.Kill();
            process.WaitForExit();
            File.Delete(database);
        }
    }

    public class SqlExampleTests : IClassFixture<StandInServer>
    {
        readonly StandInServer server;

        public SqlExampleTests(StandInServer server)
        {
            this.server = server;
        }

        /// <summary>Connect to SQL Server: the dialog filled in and answered with OK or Cancel.</summary>
        static void Connect(AppDriver driver, string server, string answer)
        {
            // The callback runs while the dialog is open; every field is filled before the named
            // button, buttonOK or buttonCancel, is clicked.
            driver.Click("buttonCreateSQLConnection_Click", dialog =>
            {
                AppDriver.Field<TextBox>(dialog, "textBoxServer").Text = server;
                AppDriver.Field<TextBox>(dialog, "textBoxDatabase").Text = "EncryptionTesting";
                AppDriver.Field<TextBox>(dialog, "textBoxUserName").Text = "tester";
                AppDriver.Field<TextBox>(dialog, "textBoxPassword").Text = "any";
                AppDriver.Field<Button>(dialog, answer).PerformClick();
            });
        }

        static string EncryptAndClick(AppDriver driver, string plainText, string handler)
        {
            driver.Get<TextBox>("textBoxSQLPlaintext").Text = plainText;
            // Returns whatever the driver's click reports; the tests expect a non-empty value
            // before a connection exists and null once connected.
            return driver.Click(handler);
        }

        [Fact]
        public void ConnectTakesTheDialogsConnectionStringOnOkOnly()
        {
            using (var driver = new AppDriver())
            {
                Connect(driver, server.Server, "buttonOK");
                var connection = new SqlConnectionStringBuilder(driver.Get<string>("ConnectionString"));
                Assert.Equal(new[] { server.Server, "EncryptionTesting", "tester", "any" },
                    new[] { connection.DataSource, connection.InitialCatalog, connection.UserID, connection.Password });

                // Cancelling with a different server must leave the connection string from the
                // earlier OK untouched.
                Connect(driver, "elsewhere", "buttonCancel");
                Assert.Equal(server.Server, new SqlConnectionStringBuilder(driver.Get<string>("ConnectionString")).DataSource);
            }
        }

        [Fact]
        public void InsertStoresTheCiphertextAsAParameterAndAppendsTheLog()
        {
            using (var driver = new AppDriver())
            {
                driver.AddKey("Sql");
                Assert.False(string.IsNullOrEmpty(EncryptAndClick(driver, "John Smith", "buttonSQLEnc_Click")));

                Connect(driver, server.Server, "buttonOK");
                // The log is cleared after the unconnected attempt, so only the two connected
                // inserts are counted below.
                driver.Get<RichTextBox>("richTextBoxSQLResults").Text = "";
                Assert.Null(EncryptAndClick(driver, "John Smith", "buttonSQLEnc_Click"));
                Assert.Null(EncryptAndClick(driver, "Mary 42", "buttonSQLEnc_Click"));

                string log = driver.Get<RichTextBox>("richTextBoxSQLResults").Text;
                // Expected ciphertexts are computed with the form's current key; they match only
                // if encryption gives the same output for the same input and key.
                foreach (string cipher in new[] { "John Smith", "Mary 42" }.Select(new EncryptionCore.FastFPEncrypt(driver.Get<EncryptionCore.KeyStore>("currentLocalkey")).Encrypt))
                {
                    Assert.Contains("@ENCTEXT: " + cipher, log);
                    using (var connection = new SqlConnection(driver.Get<string>("ConnectionString")))
                    using (var count = new SqlCommand("SELECT count(*) FROM ENCTesting WHERE ENCRYPTED_VALUE = @value", connection))
                    {
                        count.Parameters.AddWithValue("@value", cipher);
                        connection.Open();
                        Assert.Equal("1", count.ExecuteScalar().ToString());
                    }
                }
                // Splitting on the insert statement yields one more piece than it has occurrences,
                // so two inserts give three pieces and a count of 2.
                Assert.Equal(2, log.Split(new[] { "insert into ENCTesting (ENCRYPTED_VALUE) values (@ENCTEXT)" }, StringSplitOptions.None).Length - 1);
            }
        }

        [Fact]
        public void SearchShowsTheRowsWithTheSameCiphertextAndReplacesTheLog()
        {
            using (var driver = new AppDriver())
            {
                driver.AddKey("Search");
                Connect(driver, server.Server, "buttonOK");
                EncryptAndClick(driver, "John Smith", "buttonSQLEnc_Click");
                EncryptAndClick(driver, "Mary 42", "buttonSQLEnc_Click");
                string cipher = new EncryptionCore.FastFPEncrypt(driver.Get<EncryptionCore.KeyStore>("currentLocalkey")).Encrypt("John Smith");

                Assert.Null(EncryptAndClick(driver, "John Smith", "buttonSQLEncSearch_Click"));
                var rows = (DataTable)driver.Get<DataGridView>("dataGridView1").DataSource;
                Assert.Equal(cipher, Assert.Single(rows.Rows.Cast<DataRow>())["ENCRYPTED_VALUE"]);
                // Exact equality shows the search replaced the log left by the two inserts rather
                // than appending to it. Carriage returns are removed and trailing whitespace
                // trimmed, so only the text and its three newlines matter.
                Assert.Equal("SELECT * FROM ENCTesting WHERE ENCRYPTED_VALUE = @ENCTEXT\n\n\n@ENCTEXT: " + cipher,
                    driver.Get<RichTextBox>("richTextBoxSQLResults").Text.Replace("\r", "").TrimEnd());

                // A plaintext that was never inserted still returns null from the click and binds
                // a table with no rows.
                Assert.Null(EncryptAndClick(driver, "Never Inserted", "buttonSQLEncSearch_Click"));
                Assert.Empty(((DataTable)driver.Get<DataGridView>("dataGridView1").DataSource).Rows);
            }
        }
    }
}
