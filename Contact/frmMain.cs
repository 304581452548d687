/*
 * Main window whose two links each open a modal window, link1 the contact list and link2 the
 * groups window. ShowDialog blocks this form until the opened window closes.
 */
using System;
using System.Windows.Forms;
namespace Contact
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        private void link1_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmcontactlist fclist = new frmcontactlist ();
            fclist.ShowDialog();
        }

        private void link2_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmgroup fgroup = new frmgroup();
            fgroup.ShowDialog();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {

        }
    }
}
