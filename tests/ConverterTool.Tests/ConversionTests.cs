/*
 * Tests of ConverterForm's Convert and Undo buttons, each run against a fresh SQLite file from
 * Ui.NewDatabase. Each test opens the form inside an active Main and ticks columns by index with
 * Ui.Tick (0 Id, 1 Title, 2 Author, 3 Pages). It clicks through the dialogs with Ui.Answering,
 * then reads the file back with Ui.Query and compares the rows.
 */
using System.Windows.Forms;
using Xunit;

namespace ConverterTool.Tests
{
    public class ConversionTests
    {
        /// <summary>
        /// The Books rows as NewDatabase writes them, in Query's form Id|Title|Author|Pages, with
        /// the missing Title of row 2 shown as "null".
        /// </summary>
        private static readonly string[] Original = { "1|ld`l|a`|10", "2|null|r#|20" };

        /// <summary>
        /// Answers the first dialog with Yes and the second with OK, and cancels any further one.
        /// It returns the captions seen, so callers can assert which dialogs came up.
        /// </summary>
        private static string[] Convert(ConverterForm form)
        {
            return Ui.Answering(form.btnConvert.PerformClick, Ui.Reply(DialogResult.Yes), Ui.Reply(DialogResult.OK)).ToArray();
        }

        [Fact]
        public void Convert_ChangesOnlyTheTickedTextColumns_AndLeavesNullsNull()
        {
            string file = Ui.NewDatabase();
            using (Main main = Ui.ActiveMain())
            {
                ConverterForm form = Ui.OpenConverterForm(main, file);
                // Title holds a null; Pages is ticked but is not text
                Ui.Tick(form, 1, 3);

                // A conversion that succeeds brings up only the confirmation, so the OK prepared
                // for a second dialog goes unused.
                Assert.Equal(new[] { "Confirm conversion" }, Convert(form));

                // Only Title changes, from "ld`l" to "ලඩාල". Author keeps "a`" because it is
                // unticked, and Pages keeps 10 and 20.
                Assert.Equal(new[] { "1|ලඩාල|a`|10", "2|null|r#|20" }, Ui.Query(file, "SELECT * FROM Books ORDER BY Id"));
                Assert.Equal("ලඩාල", form.dataGridView.Rows[0].Cells["Title"].Value);
                // After a conversion, the ticks are cleared and Undo becomes available.
                Assert.Empty(form.chkListBoxCol.CheckedItems);
                Assert.True(form.btnUndo.Enabled);
            }
        }

        [Fact]
        public void Convert_WritesNothing_WithNoTickedColumn_OrWithoutAPrimaryKey()
        {
            string file = Ui.NewDatabase();
            using (Main main = Ui.ActiveMain())
            {
                ConverterForm form = Ui.OpenConverterForm(main, file);

                // With nothing ticked, a second dialog with an empty caption follows the
                // confirmation, and the file is left as it was.
                Assert.Equal(new[] { "Confirm conversion", "" }, Convert(form));
                Assert.Equal(Original, Ui.Query(file, "SELECT * FROM Books ORDER BY Id"));

                form.listBoxTables.SelectedItem = "Notes";
                // Notes is created without a primary key, so ticking Body there ends in an "Error"
                // dialog instead of a write.
                Ui.Tick(form, 0);
                Assert.Equal(new[] { "Confirm conversion", "Error" }, Convert(form));
                Assert.Equal(new[] { "@k|k" }, Ui.Query(file, "SELECT * FROM Notes"));
            }
        }

        [Fact]
        public void Undo_RestoresTheFile()
        {
            string file = Ui.NewDatabase();
            using (Main main = Ui.ActiveMain())
            {
                ConverterForm form = Ui.OpenConverterForm(main, file);
                Ui.Tick(form, 1, 2);
                Convert(form);
                // Both ticked columns change: Author "a`" becomes "ආ" and "r#" becomes "රු", while
                // the null Title stays null.
                Assert.Equal(new[] { "1|ලඩාල|ආ|10", "2|null|රු|20" }, Ui.Query(file, "SELECT * FROM Books ORDER BY Id"));

                form.btnUndo.PerformClick();

                Assert.Equal(Original, Ui.Query(file, "SELECT * FROM Books ORDER BY Id"));
                Assert.Equal("ld`l", form.dataGridView.Rows[0].Cells["Title"].Value);
                // One Undo restores both the file and the grid, and leaves the button disabled.
                Assert.False(form.btnUndo.Enabled);
            }
        }
    }
}
