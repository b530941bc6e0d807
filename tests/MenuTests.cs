/*
 * Drives the menu forms through their click handlers: each menu button hides the current form and
 * opens the next one, each back button returns to a main menu, and the land cost form keeps its
 * total in step with its six cost boxes. xUnit disposes the class after every test, so Dispose
 * calls Forms.Reset between tests.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace amlak_keshavarzi.Tests
{
    public class MenuTests : IDisposable
    {
        public void Dispose()
        {
            Forms.Reset();
        }

        [Theory]
        [InlineData("btn_bagh_Click", typeof(bagh))]
        [InlineData("btn_hazineha_Click", typeof(hazineha))]
        [InlineData("btn_reports_Click", typeof(reports))]
        [InlineData("btn_restore_Click", typeof(restore))]
        public void MainOpensEachFormAndItsBackButtonReturns(string handler, Type formType)
        {
            main menu = new main();
            menu.Show();
            Forms.Click(menu, handler);
            Assert.False(menu.Visible);
            Form opened = Forms.Open<Form>();
            Assert.IsType(formType, opened);

            Forms.Click(opened, "btn_back_Click");
            Assert.False(opened.Visible);
            // Back opens a new main form instead of showing the hidden one again.
            Assert.NotSame(menu, Forms.Open<main>());
        }

        [Fact]
        public void CostsMenuOpensLandCosts()
        {
            hazineha menu = new hazineha();
            menu.Show();
            Forms.Click(menu, "btn_cost_zamin_Click");
            Assert.False(menu.Visible);
            Assert.NotNull(Forms.Open<costcostzamin>());
        }

        [Fact]
        public void LandCostTotalFollowsTheCostBoxes()
        {
            costcostzamin form = new costcostzamin();
            form.Show();
            string[] boxes = { "txt_abyari", "txt_kod", "txt_pricekargar", "txt_bazr", "txt_sam", "txt_other" };
            string[] values = { "100", "200", "0", "0", "50", "0" };
            for (int n = 0; n < boxes.Length; n++)
                Forms.Get<RadTextBox>(form, boxes[n]).Text = values[n];
            RadTextBox sumall = Forms.Get<RadTextBox>(form, "txt_sumall");
            // The six boxes sum to 100 + 200 + 0 + 0 + 50 + 0 = 350.
            Assert.Equal("350", sumall.Text);

            // A value that is not a whole number in one box leaves the total at the last sum, 350.
            Forms.Get<RadTextBox>(form, "txt_kod").Text = "2.5";
            Assert.Equal("350", sumall.Text);
        }
    }
}
