/*
 * Lists all contacts in the dgw grid, with buttons for adding or editing, searching, two sort
 * orders and closing. The grid is filled from Bll.contact in the constructor and again on each
 * activation, so coming back from another window reloads the full unsorted list.
 */
using System;
using System.Windows.Forms;
namespace Contact
{
    public partial class frmcontactlist : Form
    {
        public frmcontactlist()
        {
            InitializeComponent();
            RefreshDataGridView();
        }
        private void RefreshDataGridView()
        {
            // Clearing DataSource first drops the old binding and its columns before the new list
            // is bound.
            dgw.DataSource = null;
            dgw.DataSource = Bll.contact.GetAllcontact();
        }
       
        private void bttsave_Click(object sender, EventArgs e)
        {
            frmadd fa = new frmadd();
            // Show is modeless, so this list stays usable, and its Activated handler reloads the
            // grid whenever focus returns here.
            fa.Show();
        }

        private void bttexit_Click(object sender, EventArgs e)
        {

            // Closes this form only when the user answers Yes. Any other answer leaves it open.
            DialogResult result = MessageBox.Show("آیا از برنامه خارج می شوید؟",
       "تایید",
            MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // اگر دکمه یس انتخاب شود
            if (result == DialogResult.Yes)

                Close();
        }

        private void bttsearch_Click(object sender, EventArgs e)
        {
           frmsearch fs = new frmsearch();

           fs.ShowDialog();
        }

        private void bttsort1_Click_1(object sender, EventArgs e)
        {
            dgw.DataSource = null;
            // Both sort buttons rebind the grid to a list from Bll.contact, but the next
            // activation replaces it with the unsorted list.
            dgw.DataSource = Bll.contact.sortcontact();
        }

        private void bttsort2_Click(object sender, EventArgs e)
        {
            dgw.DataSource = null;
            dgw.DataSource = Bll.contact.sort1contact();

        }

        private void frmcontactlist_Activated(object sender, EventArgs e)
        {
            RefreshDataGridView();
        }

        private void frmcontactlist_Load(object sender, EventArgs e)
        {
           
        }

        private void frmcontactlist_Load_1(object sender, EventArgs e)
        {

        }
        
    }
}
