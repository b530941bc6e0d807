/*
 * A menu whose four buttons each create a new form (bagh, hazineha, reports or restore), show it
 * and hide this menu. No form is ever reused: every click builds a new instance. Likewise,
 * hazineha's back button builds a new main rather than showing this one.
 */
using System;
using System.Windows.Forms;

namespace amlak_keshavarzi
{
    public partial class main : DevComponents.DotNetBar.Metro.MetroForm
    {
        public main()
        {
            InitializeComponent();
        }

        private void btn_bagh_Click(object sender, EventArgs e)
        {
            new bagh().Show();
            this.Hide();
        }

        private void btn_hazineha_Click(object sender, EventArgs e)
        {
            new hazineha().Show();
            this.Hide();
        }

        private void btn_reports_Click(object sender, EventArgs e)
        {
            new reports().Show();
            this.Hide();
        }

        private void btn_restore_Click(object sender, EventArgs e)
        {
            new restore().Show();
            this.Hide();
        }

        private void main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The other forms are hidden, not closed, so closing the menu ends the program.
            Application.Exit();
        }
    }
}
