/*
 * Restores the database through the restore form and checks which garden records survive. The
 * Restore helper types a file path, answers OK to the dialog, clicks the restore button, and
 * returns whatever exception the handler raised, or null. Name reads the garden name shown for a
 * code, which is empty when no record is found.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace amlak_keshavarzi.Tests
{
    public class RestoreTests : IDisposable
    {
        public void Dispose()
        {
            Forms.Reset();
        }

        static string Name(string code)
        {
            return Forms.Text(Forms.Find(typeof(bagh), code), "txt_name");
        }

        /// <summary>Restores from the file whose path is typed into the address box.</summary>
        static Exception Restore(string file)
        {
            restore form = new restore();
            form.Show();
            Forms.Get<RadTextBox>(form, "txt_address").Text = file;
            Exception thrown = null;
            Forms.Answer(DialogResult.OK, () => thrown = Record.Exception(() => Forms.Click(form, "btn_restore_Click")));
            // Click's exception comes wrapped in TargetInvocationException, and its inner
            // exception is the handler's own; any other exception is returned as is.
            return (thrown as TargetInvocationException)?.InnerException ?? thrown;
        }

        [Fact]
        public void RestoreBringsBackTheDataOfTheBackup()
        {
            Forms.Add(typeof(bagh), "401", "پیش از پشتیبان");
            string backup = Path.Combine(Path.GetTempPath(), "keshavarzi-test.BAK");
            // The copy of keshavarzi.mdf holds 401 but not 402, which is stored only after the
            // copy is made.
            File.Copy(Path.Combine(Application.StartupPath, "keshavarzi.mdf"), backup, true);
            Forms.Add(typeof(bagh), "402", "پس از پشتیبان");

            // Under the test host no entry assembly is known, so Application.Restart refuses to
            // start a process after the restore.
            Assert.IsType<NotSupportedException>(Restore(backup));
            Assert.Equal("پیش از پشتیبان", Name("401"));
            // The restore returns the data to the state of the backup: 401 is kept and 402 is
            // gone.
            Assert.Equal("", Name("402"));
        }

        [Fact]
        public void RestoreFromAFileThatIsNoBackupFailsAndChangesNothing()
        {
            Forms.Add(typeof(bagh), "403", "بماند");
            string notBackup = Path.Combine(Path.GetTempPath(), "not-a-backup.BAK");
            File.WriteAllText(notBackup, "not a database");

            // A second try fails the same way: the first left no connection open.
            Assert.IsType<SqlException>(Restore(notBackup));
            Assert.IsType<SqlException>(Restore(notBackup));
            // Both failed tries leave the stored record in place.
            Assert.Equal("بماند", Name("403"));
        }

        [Fact]
        public void RestoreWithAnEmptyAddressChangesNothing()
        {
            Forms.Add(typeof(bagh), "404", "بماند");
            // An empty address raises nothing and restores nothing.
            Assert.Null(Restore(""));
            Assert.Equal("بماند", Name("404"));
        }
    }
}
