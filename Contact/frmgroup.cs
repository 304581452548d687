/*
 * Lets the user create and delete contact groups and add or remove a group's members, working with
 * a contact grid, a group combo box and a member list box. Group names are loaded into the combo
 * box from the Select_group stored procedure when the form is activated and after a group is saved
 * or deleted. Choosing a group fills the list box from Select_contactgroup. Writes go through
 * Bll.group and Bll.grcontact, and a returned "OK" (or, for a member save, a number) counts as
 * success. The New and save-group buttons enable each other in turn, so a name is entered only
 * after New.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Contact
{
    public partial class frmgroup : Form
    {
        public frmgroup()
        {
            InitializeComponent();
            
            
            
            // The contact grid is filled here, once; the group list is filled later by the
            // Activated handler.
            this.RefreshDataGridView();
        }
        /// <summary>
        /// به روز رسانی اطلاعات
        /// </summary>
        private void RefreshDataGridView()
        {
                // Clearing the source first makes the grid rebind and rebuild its columns. The
                // result must carry "id" and "family" columns, since the double-click and
                // member-save handlers read cells by those names.
                dgwgroup.DataSource = null;
                dgwgroup.DataSource = Bll.contact.GetAllcontact();
        }
        /// <summary>
        /// ذخیره گروه
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bttsaveg_Click(object sender, EventArgs e)
        {
            lbox.Items.Clear();

            string grname = this.txtgroup.Text;
            
            int grid;
            // The group name text is also parsed as an id, so "Friends" gives 0 and Grid stays
            // unset, while "12" sets Grid to 12.
            int.TryParse(txtgroup.Text, out grid);
            Bll.group gr = new Bll.group();
            gr.Grname = grname;
            if (grid != 0)
                gr.Grid = grid;

            string result = gr.Savegroup();
            if (result == "OK")
            {
                // On success the saved name becomes the combo text, and entry is locked until New
                // is pressed again.
                cobgroup.Text = txtgroup.Text;
                txtgroup.Text = string.Empty;
                this.txtgroup.Enabled = false;
                this.bttsaveg.Enabled = false;
                this.btnnewgroup.Enabled = true;
            }
            else
            {
                // On failure the typed name is kept and focused so it can be corrected; Save stays
                // enabled.
                MessageBox.Show(result,"خطا");
                txtgroup.Focus();
                btnnewgroup.Enabled = true;
            }
            // This reload runs after both success and failure. The same Select_group block also
            // appears in the delete-group and Activated handlers, so any change must be made in
            // all three.
            cobgroup.Items.Clear();
            SqlConnection conn = new SqlConnection();
            conn.ConnectionString = "Data Source=.;Initial Catalog=Contact;Integrated Security=True";
            SqlCommand cmd = new SqlCommand("Select_group");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = conn;
            conn.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // Only the column named as shown is read from each row.
                cobgroup.Items.Add(dr["نام گروه"].ToString());
            }
            conn.Close();

        }

        private void frmgroup_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// اضافه کردن گروه جدید
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnnewgroup_Click(object sender, EventArgs e)
        {
            txtgroup.Enabled = true;
            this.txtgroup.Text = string.Empty;
            lbox.Items.Clear();
            // Clearing the combo text detaches the form from the previously chosen group before a
            // new name is typed.
            cobgroup.Text = null;
            txtgroup.Focus();
            bttsaveg.Enabled = true;
            btnnewgroup.Enabled = false;

        }

        /// <summary>
        /// Only adds the contact to lbox, its id with the family value shown; nothing is written to
        /// the database here.
        /// </summary>
        private void dgwgroup_DoubleClick(object sender, EventArgs e)
        {
            if (dgwgroup.CurrentRow == null || dgwgroup.CurrentRow.IsNewRow)
                return;
            // Nothing checks for duplicates, so double-clicking the same row twice lists the
            // contact twice.
            lbox.Items.Add(new KeyValuePair<string, string>(dgwgroup.CurrentRow.Cells["id"].Value.ToString(), dgwgroup.CurrentRow.Cells["family"].Value.ToString()));
        }

        private void bttdelg_Click(object sender, EventArgs e)
        {
            DialogResult resault = MessageBox.Show("آیا مطمئن هستید؟", "تاییدیه", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (resault == DialogResult.Yes)
            {
                Bll.group gr = new Bll.group();
                // The group is identified only by the combo box text, not by an id.
                gr.Grname = cobgroup.Text;
                string result = gr.Delete();

                if (result == "OK")
                {
                    MessageBox.Show("اطلاعات شخص مورد نظر حذف گردید");
                    // The grid and the group list are both reloaded so that neither still shows
                    // the deleted group.
                    cobgroup.Text = null;
                    RefreshDataGridView();
                    cobgroup.Items.Clear();
                    SqlConnection conn = new SqlConnection();
                    conn.ConnectionString = "Data Source=.;Initial Catalog=Contact;Integrated Security=True";
                    SqlCommand cmd = new SqlCommand("Select_group");
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = conn;
                    conn.Open();
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        cobgroup.Items.Add(dr["نام گروه"].ToString());
                    }
                    conn.Close();

                }
                else
                {
                    MessageBox.Show(result);

                }
            }
        }
        /// <summary>
        /// در سوال کردن فرم اسامی گروهها به کمبوباکس برگردانده میشود
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmgroup_Activated(object sender, EventArgs e)
        {
        
            // Activated fires on every return to the form, so name entry is locked again, New is
            // free again, and the group list is reread each time.
            bttsaveg.Enabled = false;
            this.txtgroup.Enabled = false;
            btnnewgroup.Enabled = true;
            // Items are cleared before the reread so each activation does not append a second copy
            // of every name.
            cobgroup.Items.Clear();
            SqlConnection conn = new SqlConnection();
            conn.ConnectionString = "Data Source=.;Initial Catalog=Contact;Integrated Security=True";
            SqlCommand cmd = new SqlCommand("Select_group");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = conn;
            conn.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                cobgroup.Items.Add(dr["نام گروه"].ToString());
            }
            conn.Close();
        }
        /// <summary>
        /// ذخیره اعضای گروه
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bttsavec_Click(object sender, EventArgs e)
        {
            if (this.dgwgroup.CurrentRow == null || this.dgwgroup.CurrentRow.IsNewRow)
                return;
            // Only the grid's current row is saved, not the items in the list box; the id is
            // parsed to an int and turned back into a string for the member object.
            int id =int.Parse( this.dgwgroup.CurrentRow.Cells["id"].Value.ToString());
             
           int rowid;
            // txtgroup is emptied after a successful group save, so here rowid is usually 0 and
            // Rowid stays unset.
            int.TryParse(txtgroup.Text, out rowid);
           string grname = this.cobgroup.Text;
            
            Bll.grcontact con = new Bll.grcontact();
            con.Id =id.ToString();
            con.Grname = grname;
            if(rowid != 0)
                con.Rowid = rowid;

            string result = con.Save();
            // A numeric result such as "5" shows the success message, "OK" shows nothing, and any
            // other text is shown as an error.
            if (int.TryParse(result, out rowid))
            {
            MessageBox.Show("مخاطبین در گروه ثبت شدند");
            }
            else
            {
                if (result != "OK")
                {
                    MessageBox.Show(result, "خطا");
                }
            }
        }

        private void cobgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The connection is created on every selection change, even when no query follows.
            SqlConnection conn = new SqlConnection("Data Source=.;Initial Catalog=Contact;Integrated Security=True");
            if (cobgroup.Text != null)
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "Select_contactgroup";
                cmd.Parameters.AddWithValue("@Grname",cobgroup.Text);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Connection = conn;
                conn.Open();
                SqlDataReader dr = cmd.ExecuteReader();

                // The list is cleared only after the reader opens, and it is then replaced by the
                // stored members, dropping double-clicked entries that were never saved.
                this.lbox.Items.Clear();
                while (dr.Read())
                {
                    lbox.Items.Add(new KeyValuePair<string, string>(dr["Id"].ToString(), dr["family"].ToString()));
                }
                conn.Close();
            }
        }
        /// <summary>
        /// حذف اعضای گروه
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bttdelc_Click(object sender, EventArgs e)
        {
            DialogResult resault = MessageBox.Show("آیا مطمئن هستید؟", "تاییدیه", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (resault == DialogResult.Yes)
            {
                Bll.grcontact con = new Bll.grcontact();
                    // The member is identified by the contact id of the selected lbox item, whose
                    // family value is shown in the list, in the group chosen in the combo box.
                    con.Id = (lbox.SelectedItem as KeyValuePair<string, string>?)?.Key;
                    con.Grname = cobgroup.Text;
                    // The member is removed from the list only after "OK"; the grid is reloaded
                    // first.
                    string result = con.Delete();
                    if (result == "OK")
                    {
                        MessageBox.Show("اطلاعات شخص مورد نظر حذف گردید");
                      
                        RefreshDataGridView();
                        lbox.Items.Remove(lbox.SelectedItem);
                    }
                    else
                    {
                        MessageBox.Show(result);
                    }
               }
        }

        private void bttexit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
