/*
 * Menu form whose handlers each call Show on one of six report components; InitializeComponent
 * builds those components and loads each layout from the form's resources. The back button opens a
 * new main form and hides this one.
 */
using System;
using System.Windows.Forms;

namespace amlak_keshavarzi
{
    public partial class reports : DevComponents.DotNetBar.Metro.MetroForm
    {
        public reports()
        {
            // Must run before any click handler, since it creates the report fields they call.
            InitializeComponent();
        }

        private void btn_bagh_Click(object sender, EventArgs e)
        {
            rpt_bagh.Show();
        }

        private void btn_zamin_Click(object sender, EventArgs e)
        {
            rpt_zamin.Show();
        }

        private void btn_tajhizat_Click(object sender, EventArgs e)
        {
            rpt_tajhizat.Show();
        }

        private void btn_back_Click(object sender, EventArgs e)
        {
            // A fresh main form opens each time, and this form is only hidden, not closed or
            // disposed.
            new main().Show();
            this.Hide();
        }
        private void btn_cost_bagh_Click(object sender, EventArgs e)
        {
            rpt_cost_bagh.Show();
        }

        private void btn_cost_zamin_Click(object sender, EventArgs e)
        {
            rpt_cost_zamin.Show();
        }

        private void btn_cost_tajhizat_Click(object sender, EventArgs e)
        {
            rpt_cost_tajhizat.Show();
        }
    }
}
