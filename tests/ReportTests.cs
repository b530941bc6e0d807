/*
 * Stores garden 301, opens the gardens report from the reports menu, and checks that the one grid
 * on the opened form has 11 columns and a row whose code and name cells match the stored record.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace amlak_keshavarzi.Tests
{
    public class ReportTests : IDisposable
    {
        public void Dispose()
        {
            Forms.Reset();
        }

        [Fact]
        public void GardensReportShowsAStoredGarden()
        {
            Forms.Add(typeof(bagh), "301", "باغ گزارش");

            reports form = new reports();
            form.Show();
            Forms.Click(form, "btn_bagh_Click");
            DataGridView grid = Forms.Open<Form>().Controls.OfType<DataGridView>().Single();
            Assert.Equal(11, grid.Columns.Count);
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), row => row.Cells["code"].Value.ToString() == "301" && row.Cells["name"].Value.ToString() == "باغ گزارش");
        }
    }
}
