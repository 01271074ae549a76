using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace EncryptionTesting.Tests
{
    /// <summary>
    /// Drives the program's own window: its controls and its click handlers, with each dialog a
    /// handler opens answered as a user would answer it.
    /// </summary>
    class AppDriver : IDisposable
    {
        const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        public readonly EncryptionTestApp App = new EncryptionTestApp();

        public T Get<T>(string field) => Field<T>(App, field);

        public static T Field<T>(object owner, string name, Type declaring = null) =>
            (T)(declaring ?? owner.GetType()).GetField(name, Members).GetValue(owner);

        public static void Click(object form, string handler) =>
            form.GetType().GetMethod(handler, Members).Invoke(form, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// Clicks a handler and answers the first dialog it opens with answer, and closes any other.
        /// Returns the text of the last MessageBox it showed, or null.
        /// </summary>
        public string Click(string handler, Action<Form> answer = null) => Answering(App, answer, () => Click(App, handler));

        /// <summary>
        /// Runs run while answering the first visible form other than except with answer, and closing
        /// any later one. Returns the text of the last MessageBox shown (Mono keeps it in msgbox_text).
        /// </summary>
        public static string Answering(Form except, Action<Form> answer, Action run)
        {
            string shown = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != except && f.Visible);
                    if (dialog == null)
                        return;
                    shown = dialog.GetType().GetField("msgbox_text", Members)?.GetValue(dialog) as string ?? shown;
                    Action<Form> first = answer ?? (form => form.Close());
                    answer = null;
                    first(dialog);
                };
                timer.Start();
                run();
            }
            return shown;
        }

        /// <summary>Types a path into a file dialog and presses its Open or Save button.</summary>
        public static Action<Form> Choose(FileDialog fileDialog, string path) => form =>
        {
            Field<ComboBox>(fileDialog, "fileNameComboBox", typeof(FileDialog)).Text = path;
            Field<Button>(fileDialog, "openSaveButton", typeof(FileDialog)).PerformClick();
        };

        public void AddKey(string name)
        {
            Get<TextBox>("textBoxKeyStoreName").Text = name;
            Click("buttonGenerateKey_Click");
            Click("buttonAddKey_Click");
        }

        public string[] Items(string listOrCombo) =>
            (Get<ListControl>(listOrCombo) is ListBox list ? (IList)list.Items : Get<ComboBox>(listOrCombo).Items)
                .Cast<object>().Select(item => item.ToString()).ToArray();

        public void Dispose() => App.Dispose();
    }
}
