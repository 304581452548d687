/*
 * Form for adding, editing and deleting contacts through Bll.contact, with every stored contact
 * listed in a grid beneath the text boxes. A grid click copies a row into the boxes and remembers
 * its key in id. Save and delete send that key with the box contents, and a failure shows the
 * returned message. After each successful change the grid is rebound from GetAllcontact, so it
 * always shows what the data layer holds.
 */
using System;
using System.Windows.Forms;
namespace Contact
{
    public partial class frmadd : Form
    {
        /// <summary>
        /// Key of the contact chosen in the grid; null while a new contact is being entered, so
        /// saving inserts.
        /// </summary>
        private int? id;
        public frmadd()
        {
            InitializeComponent();
            RefreshDataGridView();
        }
        private void RefreshDataGridView()
        {
            // Clearing the source first makes the grid drop its old rows and columns before it
            // binds the fresh result.
            dgw.DataSource = null;
            dgw.DataSource = Bll.contact.GetAllcontact();
        }

        /// <summary>
        /// The clicked contact fills the boxes and becomes the one that save updates and delete
        /// removes.
        /// </summary>
        private void dgw_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = dgw.CurrentRow;
            if (row == null)
                return;
            // The cell names must match the column names in the list GetAllcontact returns. A
            // DBNull cell gives an empty string through ToString.
            id = (int)row.Cells["id"].Value;
            txtName.Text = row.Cells["name"].Value.ToString();
            txtFamily.Text = row.Cells["family"].Value.ToString();
            txtphone.Text = row.Cells["phone_home"].Value.ToString();
            txtmobil.Text = row.Cells["mobile"].Value.ToString();
            txtaddress.Text = row.Cells["address"].Value.ToString();
            txtemail.Text = row.Cells["email"].Value.ToString();
            txtmessage.Text = row.Cells["message"].Value.ToString();
        }

        private void bttnew_Click(object sender, EventArgs e)
        {
            id = null;
            // Every TextBox placed directly on the form is cleared, so a box added later is reset
            // too.
            foreach (Control c in Controls)
            {
                if (c is TextBox)
                    c.Text = string.Empty;
            }
            txtName.Focus();
        }

        /// <summary>
        /// ذخیره مخاطب؛ تاریخ و ساعت شمسی لحظه ذخیره همراه آن ثبت می شود
        /// </summary>
        private void bttsave_Click(object sender, EventArgs e)
        {
            tarikh t = new tarikh();
            Bll.contact c = new Bll.contact();
            c.Id = id;
            c.Name = txtName.Text;
            c.Family = txtFamily.Text;
            c.Phone_home = txtphone.Text;
            c.Mobile = txtmobil.Text;
            c.Address = txtaddress.Text;
            c.Email = txtemail.Text;
            c.Message = txtmessage.Text;
            c.Date = t.mydate() + " " + t.myhoure();
            string result = c.Save();
            // Save reports success only with the exact text "OK"; any other text is shown as an
            // error.
            if (result == "OK")
            {
                // Keeping whatever key Save left in c.Id makes that contact the current one for
                // the next save or delete.
                id = c.Id;
                RefreshDataGridView();
            }
            else
            {
                MessageBox.Show(result, "خطا");
            }
        }

        private void bttdel_Click(object sender, EventArgs e)
        {
            // With no contact chosen there is nothing to delete, so no question is asked.
            if (id == null)
                return;
            DialogResult resault = MessageBox.Show("آیا مطمئن هستید؟", "تاییدیه", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (resault == DialogResult.Yes)
            {
                Bll.contact c = new Bll.contact();
                c.Id = id;
                string result = c.Delete();
                if (result == "OK")
                {
                    // Reusing the new-button handler empties the boxes and resets id, so a later
                    // save cannot point at the removed contact.
                    bttnew_Click(sender, e);
                    RefreshDataGridView();
                }
                else
                {
                    MessageBox.Show(result, "خطا");
                }
            }
        }

        private void bttexit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
