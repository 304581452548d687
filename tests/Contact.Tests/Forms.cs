using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Contact.Tests
{
    /// <summary>
    /// Reaches a form's controls and handlers as its designer wires them, and makes the contacts
    /// that the tests work on; every name carries a fresh suffix, since the tests share one database.
    /// </summary>
    static class Forms
    {
        public static T Get<T>(Form f, string field)
        {
            return (T)f.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        public static void Run(Form f, string handler, EventArgs e = null)
        {
            MethodInfo m = f.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            m.Invoke(f, new object[] { f, e ?? EventArgs.Empty });
        }

        public static T Shown<T>() where T : Form, new()
        {
            T f = new T();
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Runs act while every message box that it opens is answered at once.
        /// </summary>
        public static void Answering(DialogResult answer, Action act)
        {
            using (Timer t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(b => b.Modal).ToList()
                    .ForEach(b => b.DialogResult = answer);
                t.Start();
                act();
            }
        }

        public static string Unique(string text)
        {
            return text + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        public static Bll.contact NewContact(string name, string family, string mobile = "")
        {
            Bll.contact c = new Bll.contact();
            c.Name = name;
            c.Family = family;
            c.Mobile = mobile;
            Assert.Equal("OK", c.Save());
            return c;
        }

        public static DataRow[] Rows(DataTable t, string column, string value)
        {
            return t.Rows.Cast<DataRow>().Where(r => r[column].ToString() == value).ToArray();
        }
    }
}
