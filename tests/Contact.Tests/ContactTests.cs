/*
 * Exercises the contact list, the add/edit form, the search form and the two sort queries against
 * the live database. Each test tags its rows with a value from Unique and filters query results on
 * it, so rows from other tests and runs are ignored. Form tests create a form with Shown, fill
 * controls found by name through Get, then raise handlers by name with Run. The effect is read
 * back through Bll.contact.GetAllcontact.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Contact.Tests.Forms;

namespace Contact.Tests
{
    public class ContactTests
    {
        [Fact]
        public void ListShowsEverySavedContact()
        {
            string family = Unique("احمدی");
            Bll.contact c = NewContact("علی", family);
            // Single() fails if the unique family matches no row or more than one.
            DataRow row = Rows(Bll.contact.GetAllcontact(), "family", family).Single();
            Assert.Equal(c.Id, (int)row["id"]);
        }

        [Fact]
        public void AddSavesEveryBoxWithThePersianDateOfSaving()
        {
            string family = Unique("رضایی");
            using (frmadd f = Shown<frmadd>())
            {
                Get<TextBox>(f, "txtName").Text = "مریم";
                Get<TextBox>(f, "txtFamily").Text = family;
                Get<TextBox>(f, "txtphone").Text = "0211234";
                Get<TextBox>(f, "txtmobil").Text = "0912";
                Get<TextBox>(f, "txtaddress").Text = "تهران";
                Get<TextBox>(f, "txtemail").Text = "m@example.org";
                Get<TextBox>(f, "txtmessage").Text = "سلام";
                Run(f, "bttsave_Click");
            }
            // Single() also proves the save inserted exactly one row.
            DataRow row = Rows(Bll.contact.GetAllcontact(), "family", family).Single();
            // Compares the six stored columns in this fixed order against the values typed into
            // the matching boxes.
            Assert.Equal(new object[] { "مریم", "0211234", "0912", "تهران", "m@example.org", "سلام" },
                new[] { "name", "phone_home", "mobile", "address", "email", "message" }.Select(c => row[c]));
            // date_t must begin with whatever new tarikh().mydate() returns, then a space, and
            // must end with a time in hh:mm:ss form.
            Assert.StartsWith(new tarikh().mydate() + " ", row["date_t"].ToString());
            Assert.Matches(@" \d\d:\d\d:\d\d$", row["date_t"].ToString());
            // each save gives its connection back, so more saves than the pool's 100 connections
            for (int i = 0; i <= 100; i++)
                NewContact("مریم", family + i);
        }

        [Fact]
        public void EditUpdatesTheContactChosenInTheGrid()
        {
            string family = Unique("کریمی");
            Bll.contact c = NewContact("حسن", family, "0911");
            using (frmadd f = Shown<frmadd>())
            {
                DataGridView dgw = Get<DataGridView>(f, "dgw");
                // Finds the grid row by contact id rather than by position, because the grid also
                // lists every other contact in the database.
                DataGridViewRow chosen = dgw.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["id"].Value == c.Id);
                // Both CurrentCell and the event arguments point at the same row, so the handler
                // sees the chosen contact whichever of them it reads.
                dgw.CurrentCell = chosen.Cells[0];
                Run(f, "dgw_CellClick", new DataGridViewCellEventArgs(0, chosen.Index));
                // Confirms the click loaded the stored mobile into the boxes before it is changed.
                Assert.Equal("0911", Get<TextBox>(f, "txtmobil").Text);
                Get<TextBox>(f, "txtmobil").Text = "0935";
                Run(f, "bttsave_Click");
            }
            // Single() shows that saving after a grid click updated the row instead of adding a
            // second one with the same family.
            DataRow row = Rows(Bll.contact.GetAllcontact(), "family", family).Single();
            Assert.Equal("0935", row["mobile"]);
            Assert.Equal("حسن", row["name"]);
        }

        [Fact]
        public void DeleteRemovesTheContact()
        {
            string family = Unique("موسوی");
            Bll.contact c = NewContact("زهرا", family);
            Assert.Equal("OK", c.Delete());
            Assert.Empty(Rows(Bll.contact.GetAllcontact(), "family", family));
            // A second delete of the same contact must not report OK, since its row is already
            // gone.
            Assert.NotEqual("OK", c.Delete());
        }

        [Fact]
        public void SearchSendsTheBoxOfTheCheckedKind()
        {
            string family = Unique("شریفی"), mobile = Unique("0936");
            // Each contact gets a unique value in the field the other one is searched by. A family
            // search then matches only byFamily, and a mobile search matches only byMobile.
            Bll.contact byFamily = NewContact("بهرام", family, Unique("0912"));
            Bll.contact byMobile = NewContact("بهرام", Unique("شریفی"), mobile);
            using (frmsearch f = Shown<frmsearch>())
            {
                DataGridView dgw = Get<DataGridView>(f, "dgw");
                Get<RadioButton>(f, "rbttfamily").Checked = true;
                // Checking the family radio button must enable the family box.
                Assert.True(Get<TextBox>(f, "txtFamily").Enabled);
                Get<TextBox>(f, "txtFamily").Text = family;
                Run(f, "search_Click");
                Assert.Equal(new object[] { byFamily.Id }, ((DataTable)dgw.DataSource).Rows.Cast<DataRow>().Select(r => r["id"]));
                Get<RadioButton>(f, "rbttmobil").Checked = true;
                Get<TextBox>(f, "txtmobil").Text = mobile;
                Run(f, "search_Click");
                Assert.Equal(new object[] { byMobile.Id }, ((DataTable)dgw.DataSource).Rows.Cast<DataRow>().Select(r => r["id"]));
            }
        }

        [Fact]
        public void SortsOrderByNameAndByFamily()
        {
            // The same tag ends both name and family. Filtering with EndsWith(tag) keeps just
            // these two contacts.
            string tag = Unique("");
            // The names and families are crossed: the first contact has name ب and family آ, the
            // second has name آ and family ب. The name sort must list the second contact first and
            // the family sort the first contact, so each query is shown to sort on its own column.
            NewContact("ب" + tag, "آ" + tag);
            NewContact("آ" + tag, "ب" + tag);
            string[] byName = Bll.contact.sortcontact().Rows.Cast<DataRow>()
                .Select(r => r["name"].ToString()).Where(n => n.EndsWith(tag)).ToArray();
            Assert.Equal(new[] { "آ" + tag, "ب" + tag }, byName);
            string[] byFamily = Bll.contact.sort1contact().Rows.Cast<DataRow>()
                .Select(r => r["family"].ToString()).Where(n => n.EndsWith(tag)).ToArray();
            Assert.Equal(new[] { "آ" + tag, "ب" + tag }, byFamily);
        }
    }
}
