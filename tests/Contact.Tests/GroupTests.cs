/*
 * Tests group handling through the Bll.group and Bll.grcontact classes and through frmgroup,
 * always against the live database. NewGroup and AddMember set up rows the way the form does.
 * Members drives the group combo and reads back the list box. Forms are mostly used without being
 * shown, so handlers such as frmgroup_Activated are raised by name to load their data. The last
 * test opens its own connection to check how a call to an unknown stored procedure fails.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Contact.Tests.Forms;

namespace Contact.Tests
{
    public class GroupTests
    {
        /// <summary>
        /// Saves a group under a unique name, fails the test unless Savegroup returns OK, and
        /// returns the name for later lookups.
        /// </summary>
        static string NewGroup()
        {
            Bll.group g = new Bll.group();
            g.Grname = Unique("گروه");
            Assert.Equal("OK", g.Savegroup());
            return g.Grname;
        }

        /// <summary>
        /// Returns Save's result unchanged. The tests expect a numeric row id on success and text
        /// that is neither numeric nor OK for a duplicate membership.
        /// </summary>
        static string AddMember(string group, Bll.contact c)
        {
            // as frmgroup's ذخیره مخاطبین does it
            Bll.grcontact con = new Bll.grcontact();
            con.Id = c.Id.ToString();
            con.Grname = group;
            return con.Save();
        }

        /// <summary>
        /// Sets the combo text and raises its handler directly, then returns each list box item's
        /// display text. The tests compare these texts with family names.
        /// </summary>
        static string[] Members(frmgroup f, string group)
        {
            ListBox lbox = Get<ListBox>(f, "lbox");
            Get<ComboBox>(f, "cobgroup").Text = group;
            Run(f, "cobgroup_SelectedIndexChanged");
            return lbox.Items.Cast<object>().Select(lbox.GetItemText).ToArray();
        }

        [Fact]
        public void GroupsWindowShowsContactsAndGroupNames()
        {
            string group = NewGroup();
            NewContact("رضا", Unique("نوری"));
            using (frmgroup f = new frmgroup())
            {
                // The form is never shown, so raising Activated is what fills the combo and the
                // grid.
                Run(f, "frmgroup_Activated");
                Assert.Contains(group, Get<ComboBox>(f, "cobgroup").Items.Cast<string>());
                DataTable grid = (DataTable)Get<DataGridView>(f, "dgwgroup").DataSource;
                Assert.Contains("family", grid.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.NotEmpty(grid.Rows);
            }
        }

        [Fact]
        public void NewGroupIsSavedAndShownOnce()
        {
            string group = Unique("دوستان");
            using (frmgroup f = new frmgroup())
            {
                Button newgroup = Get<Button>(f, "btnnewgroup");
                // Clicks new group before any data has loaded. Activated must still leave the
                // button enabled afterwards.
                Run(f, "btnnewgroup_Click");
                Run(f, "frmgroup_Activated");
                Assert.True(newgroup.Enabled);
                Run(f, "btnnewgroup_Click");
                Get<TextBox>(f, "txtgroup").Text = group;
                Run(f, "bttsaveg_Click");
                // After saving, the new name must be in the combo and the button must be enabled
                // again.
                Assert.Contains(group, Get<ComboBox>(f, "cobgroup").Items.Cast<string>());
                Assert.True(newgroup.Enabled);
            }
            Bll.group again = new Bll.group();
            again.Grname = group;
            // A second save under the same name must not return OK, so group names stay unique.
            Assert.NotEqual("OK", again.Savegroup());
        }

        [Fact]
        public void DeletedGroupLeavesTheCombo()
        {
            string group = NewGroup();
            Bll.group g = new Bll.group();
            g.Grname = group;
            Assert.Equal("OK", g.Delete());
            using (frmgroup f = new frmgroup())
            {
                Run(f, "frmgroup_Activated");
                Assert.DoesNotContain(group, Get<ComboBox>(f, "cobgroup").Items.Cast<string>());
            }
        }

        [Fact]
        public void ContactJoinsAGroupOnce()
        {
            string group = NewGroup();
            Bll.contact c = NewContact("سارا", Unique("صادقی"));
            int rowid;
            Assert.True(int.TryParse(AddMember(group, c), out rowid));
            string again = AddMember(group, c);
            Assert.False(int.TryParse(again, out rowid));
            Assert.NotEqual("OK", again);
            using (frmgroup f = new frmgroup())
            {
                // With no current cell, double-click and save must run without throwing; nothing
                // else is asserted.
                Get<DataGridView>(f, "dgwgroup").CurrentCell = null;
                Run(f, "dgwgroup_DoubleClick");
                Run(f, "bttsavec_Click");
            }
        }

        [Fact]
        public void ChoosingAGroupListsItsMembers()
        {
            string group = NewGroup(), other = NewGroup();
            string family = Unique("جعفری");
            AddMember(group, NewContact("امیر", family));
            AddMember(other, NewContact("نیما", Unique("تقوی")));
            using (frmgroup f = new frmgroup())
            {
                Assert.Equal(new[] { family }, Members(f, group));
            }
        }

        [Fact]
        public void RemovedMemberLeavesTheChosenGroupOnly()
        {
            string group = NewGroup(), other = NewGroup();
            string family = Unique("حسینی");
            // Both contacts share one family, so their list box entries look the same and only the
            // id checked below tells which one was removed.
            Bll.contact c = NewContact("مینا", family), namesake = NewContact("مهسا", family);
            AddMember(other, c);
            AddMember(group, namesake);
            AddMember(group, c);
            using (frmgroup f = Shown<frmgroup>())
            {
                ListBox lbox = Get<ListBox>(f, "lbox");
                Assert.Equal(new[] { family, family }, Members(f, group));
                // Index 1 must be c, added to group after namesake, because namesake is the member
                // left afterwards.
                lbox.SelectedIndex = 1;
                // Answering No to the confirmation must keep both entries; Yes must remove one.
                Answering(DialogResult.No, () => Run(f, "bttdelc_Click"));
                Assert.Equal(2, lbox.Items.Count);
                Answering(DialogResult.Yes, () => Run(f, "bttdelc_Click"));
                Assert.Single(lbox.Items);
                Assert.Equal(new object[] { namesake.Id }, Rows(DAL.grcontact.GetAllcontactgroup(), "Grname", group).Select(r => r["Id"]));
                // c is still listed in other, so the removal touched only the chosen group's
                // membership.
                Assert.Equal(new[] { family }, Members(f, other));
            }
        }

        [Fact]
        public void ExitClosesTheGroupsWindow()
        {
            // Not wrapped in using, because the test checks that the exit button itself disposes
            // the form.
            frmgroup f = Shown<frmgroup>();
            Get<Button>(f, "bttexit").PerformClick();
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void UnknownProcedureIsAnError()
        {
            // Goes straight to the contact catalog through SqlClient rather than through Bll or
            // DAL.
            using (SqlConnection cn = new SqlConnection("Data Source=.;Initial Catalog=contact;Integrated Security=True"))
            {
                SqlCommand cmd = new SqlCommand("no_such_procedure", cn);
                cmd.CommandType = CommandType.StoredProcedure;
                cn.Open();
                // The exception must be a SqlException with error number 2812.
                Assert.Equal(2812, Assert.Throws<SqlException>(() => cmd.ExecuteNonQuery()).Number);
            }
        }
    }
}
