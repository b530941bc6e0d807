/*
 * Stores, finds, edits, deletes and clears garden (bagh) and land cost (costcostzamin) records by
 * code, each through the form's own buttons. Each case looks up a form by code, types into its
 * boxes, and clicks a handler while Forms.Answer supplies the reply to the confirmation box. A
 * fresh Find by the same code then shows what was stored. Every case uses its own code, and
 * Forms.Add stores a starting record where a case needs one.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Xunit;

namespace amlak_keshavarzi.Tests
{
    /// <summary>Gardens and land costs, each through its form's own buttons.</summary>
    public class RecordTests : IDisposable
    {
        public void Dispose()
        {
            Forms.Reset();
        }

        [Theory]
        [InlineData(typeof(bagh), "101")]
        [InlineData(typeof(costcostzamin), "201")]
        public void AddStoresOnYesAndNothingOnNo(Type kind, string code)
        {
            Form form = Forms.Find(kind, code);
            Forms.Type(form, "txt_name", "حسن");
            // Answering No must store nothing, so a fresh lookup of the code shows an empty name.
            Forms.Answer(DialogResult.No, () => Forms.Click(form, "btn_add_Click"));
            Assert.Equal("", Forms.Text(Forms.Find(kind, code), "txt_name"));

            Forms.Answer(DialogResult.Yes, () => Forms.Click(form, "btn_add_Click"));
            // After a stored add the form empties its code box.
            Assert.Equal("", Forms.Text(form, "txt_code"));
            Assert.Equal("حسن", Forms.Text(Forms.Find(kind, code), "txt_name"));
        }

        [Fact]
        public void GardenFoundByCodeFillsEveryFieldAndAnUnknownCodeChangesNone()
        {
            Form form = Forms.Find(typeof(bagh), "102");
            Forms.Type(form, "txt_metraj", "500");
            Forms.Type(form, "cmb_sanad", "بله");
            Forms.Type(form, "cmb_loc", "شرقی");
            Forms.Type(form, "txt_address", "تبریز");
            Forms.Answer(DialogResult.Yes, () => Forms.Click(form, "btn_add_Click"));

            Form found = Forms.Find(typeof(bagh), "102");
            Assert.Equal(new[] { "500", "بله", "شرقی", "تبریز" }, new[] { Forms.Text(found, "txt_metraj"), Forms.Text(found, "cmb_sanad"), Forms.Text(found, "cmb_loc"), Forms.Text(found, "txt_address") });
            // Typing a code that has no record leaves the loaded fields as they were.
            Forms.Type(found, "txt_code", "999");
            Assert.Equal("شرقی", Forms.Text(found, "cmb_loc"));
        }

        [Fact]
        public void LandCostFoundByCodeKeepsItsStoredTotal()
        {
            Form form = Forms.Find(typeof(costcostzamin), "202");
            Forms.Type(form, "txt_abyari", "100");
            // The total is typed after the cost box, so the stored total (999) differs from the
            // sum of the boxes (100).
            Forms.Type(form, "txt_sumall", "999");
            Forms.Answer(DialogResult.Yes, () => Forms.Click(form, "btn_add_Click"));

            Form found = Forms.Find(typeof(costcostzamin), "202");
            Assert.Equal("100", Forms.Text(found, "txt_abyari"));
            // Loading a record shows the stored total instead of recomputing 100 from the cost
            // box.
            Assert.Equal("999", Forms.Text(found, "txt_sumall"));
        }

        [Theory]
        [InlineData(typeof(bagh), "A106")]
        [InlineData(typeof(costcostzamin), "A206")]
        public void ACodeTypedInAnotherCaseFindsTheStoredRecord(Type kind, string code)
        {
            Forms.Add(kind, code, "بزرگ");
            // The lower-case code still finds the record, and the code box shows the code as it
            // was stored: A106 for a106.
            Form form = Forms.Find(kind, code.ToLower());
            Assert.Equal(new[] { code, "بزرگ" }, new[] { Forms.Text(form, "txt_code"), Forms.Text(form, "txt_name") });
        }

        /// <summary>A value that the column can't take fails the statement; the form goes on working.</summary>
        [Theory]
        [InlineData(typeof(bagh), "btn_add_Click", "txt_metraj", "107")]
        [InlineData(typeof(bagh), "btn_edit_Click", "txt_metraj", "108")]
        [InlineData(typeof(costcostzamin), "btn_add_Click", "txt_abyari", "207")]
        public void AFailedStatementLeavesTheFormWorking(Type kind, string handler, string box, string code)
        {
            Forms.Add(kind, code, "پیشین");
            Form form = Forms.Find(kind, code);
            Forms.Type(form, box, "ده");
            // The confirmation is answered Yes so the statement runs, and the exception leaving
            // Click wraps the SqlException from the failed statement.
            Forms.Answer(DialogResult.Yes, () => Assert.IsType<SqlException>(Record.Exception(() => Forms.Click(form, handler)).InnerException));
            // A later lookup still works and shows the earlier name, so the failed statement
            // changed nothing.
            Assert.Equal("پیشین", Forms.Text(Forms.Find(kind, code), "txt_name"));
        }

        [Theory]
        [InlineData(typeof(bagh), "103")]
        [InlineData(typeof(costcostzamin), "203")]
        public void EditChangesTheRowWithTheCode(Type kind, string code)
        {
            Forms.Add(kind, code, "قدیم");
            Form form = Forms.Find(kind, code);
            Forms.Type(form, "txt_name", "جدید");
            Forms.Answer(DialogResult.Yes, () => Forms.Click(form, "btn_edit_Click"));
            // Answering Yes applies the edit to the row with this code.
            Assert.Equal("جدید", Forms.Text(Forms.Find(kind, code), "txt_name"));
        }

        [Theory]
        [InlineData(typeof(bagh), "104")]
        [InlineData(typeof(costcostzamin), "204")]
        public void DeleteRemovesTheRowWithTheCode(Type kind, string code)
        {
            Forms.Add(kind, code, "حذفی");
            Form form = Forms.Find(kind, code);
            Forms.Answer(DialogResult.Yes, () => Forms.Click(form, "btn_delete_Click"));
            // After a confirmed delete the code finds nothing, so the name box is empty.
            Assert.Equal("", Forms.Text(Forms.Find(kind, code), "txt_name"));
        }

        [Theory]
        [InlineData(typeof(bagh), "105")]
        [InlineData(typeof(costcostzamin), "205")]
        public void ClearEmptiesTheCodeAndTheFields(Type kind, string code)
        {
            Forms.Add(kind, code, "پاک");
            Form form = Forms.Find(kind, code);
            // Clear is clicked without Forms.Answer, and both the code box and the loaded name
            // must end up empty.
            Forms.Click(form, "btn_clear_Click");
            Assert.Equal(new[] { "", "" }, new[] { Forms.Text(form, "txt_code"), Forms.Text(form, "txt_name") });
        }
    }
}
