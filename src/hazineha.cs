/*
 * A menu form whose two buttons each open a fresh form, costcostzamin or main, and hide this one,
 * so it stays alive but unseen.
 */
using System;

namespace amlak_keshavarzi
{
    public partial class hazineha : DevComponents.DotNetBar.Metro.MetroForm
    {
        public hazineha()
        {
            InitializeComponent();
        }

        private void btn_cost_zamin_Click(object sender, EventArgs e)
        {
            new costcostzamin().Show();
            this.Hide();
        }

        private void btn_back_Click(object sender, EventArgs e)
        {
            new main().Show();
            this.Hide();
        }
    }
}
