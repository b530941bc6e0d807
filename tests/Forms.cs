using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace amlak_keshavarzi.Tests
{
    /// <summary>Reaches the forms' own controls and handlers, as a user's clicks do.</summary>
    static class Forms
    {
        static Forms()
        {
            // The forms name their database beside Application.StartupPath, which under the test
            // host is the test host's folder: each run starts there on a new database.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "keshavarzi.sql"), Path.Combine(Application.StartupPath, "keshavarzi.sql"), true);
            File.Delete(Path.Combine(Application.StartupPath, "keshavarzi.mdf"));
        }

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        public static string Text(Form form, string control)
        {
            return Get<Control>(form, control).Text;
        }

        public static void Type(Form form, string control, string text)
        {
            Get<Control>(form, control).Text = text;
        }

        /// <summary>Shows a new form of the given kind and types the code into it.</summary>
        public static Form Find(Type kind, string code)
        {
            Form form = (Form)Activator.CreateInstance(kind);
            form.Show();
            Type(form, "txt_code", code);
            return form;
        }

        /// <summary>Stores a record with the code and name through the form's add button.</summary>
        public static void Add(Type kind, string code, string name)
        {
            Form form = Find(kind, code);
            Type(form, "txt_name", name);
            Answer(DialogResult.Yes, () => Click(form, "btn_add_Click"));
        }

        public static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>Runs the action, answering every message box it shows with the given result.</summary>
        public static void Answer(DialogResult result, Action action)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    box.DialogResult = result;
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
        }

        /// <summary>Disposes every form that a test left open, without closing the program.</summary>
        public static void Reset()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }
    }
}
