/*
 * Searches contacts by one of three fields: checking a radio button enables only its own text box,
 * and clicking search passes that box's text to Bll.contact.GetcontactByCondition and binds the
 * returned rows to the grid.
 */
using System;
using System.Windows.Forms;


namespace Contact
{
    public partial class frmsearch : Form
    {
        public frmsearch()
        {
            InitializeComponent();
        }

        private void frmsearch_Load(object sender, EventArgs e)
        {
            // No radio button starts checked, so all three boxes stay disabled until one is
            // chosen.
            txtName.Enabled = false;
            txtFamily.Enabled = false;
            txtmobil.Enabled = false;
        }

        private void rbttname_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when a button is unchecked; this test makes only the newly
            // checked button change the boxes.
            if (rbttname.Checked)
            {
                txtName.Enabled = true;
                txtFamily.Enabled = false;
                txtmobil.Enabled = false;            
            }
            
        }

        private void rbttfamily_CheckedChanged(object sender, EventArgs e)
        {
            if (rbttfamily.Checked)
            {
                txtFamily.Enabled = true;
                txtName.Enabled = false;
                txtmobil.Enabled = false;
         }
        }

        private void rbttmobil_CheckedChanged(object sender, EventArgs e)
        {
            if (rbttmobil.Checked)
            {
                txtmobil.Enabled = true;
                txtName.Enabled = false;
                txtFamily.Enabled = false;
           }
        }

        private void search_Click(object sender, EventArgs e)
        {
            // Clearing first forces the grid to bind afresh to the new result. The text sent is
            // that of the box whose radio button is checked.
            dgw.DataSource = null;
            // With no radio button checked, the empty name box text is sent. Only one string is
            // passed, so the field being searched is not passed along with it.
            dgw.DataSource = Bll.contact.GetcontactByCondition(rbttfamily.Checked ? txtFamily.Text : rbttmobil.Checked ? txtmobil.Text : txtName.Text);
        }
    }

}
