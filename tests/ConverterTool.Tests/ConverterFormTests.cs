/*
 * Tests of what ConverterForm shows after it loads a file: the table list, the column check list
 * and the grid. They also cover the single error dialog for an unreadable file or table, and the
 * grid fonts that follow the ticks. The helpers turn list items, column headers and cell fonts
 * into strings so the assertions can compare plain arrays.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ConverterTool.Properties;
using Xunit;

namespace ConverterTool.Tests
{
    public class ConverterFormTests
    {
        private static string[] Items(ListBox list)
        {
            return list.Items.Cast<object>().Select(i => i.ToString()).ToArray();
        }

        private static string[] GridColumns(ConverterForm form)
        {
            return form.dataGridView.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray();
        }

        private static string FontOf(ConverterForm form, string column)
        {
            // OriginalFontName is the name the font was asked for with, so the comparison with the
            // settings still holds when the machine substitutes another font.
            return form.dataGridView.Columns[column].DefaultCellStyle.Font.OriginalFontName;
        }

        [Fact]
        public void Load_ListsTheTablesAndShowsTheFirst()
        {
            using (Main main = Ui.ActiveMain())
            {
                ConverterForm form = Ui.OpenConverterForm(main, Ui.NewDatabase());

                Assert.Equal(new[] { "Books", "Notes" }, Items(form.listBoxTables));
                Assert.Equal("Books", form.listBoxTables.SelectedItem);
                Assert.Equal(new[] { "Id", "Title", "Author", "Pages" }, Items(form.chkListBoxCol));
                Assert.Equal(new[] { "Id", "Title", "Author", "Pages" }, GridColumns(form));
                // Cells hold the stored legacy text as it is, with nothing converted at load.
                Assert.Equal("ld`l", form.dataGridView.Rows[0].Cells["Title"].Value);
                Assert.Equal("r#", form.dataGridView.Rows[1].Cells["Author"].Value);
            }
        }

        [Fact]
        public void Load_ShowsTheError_WhenTheFileOrATableCannotBeRead()
        {
            // The file is created and then deleted, so its path names no file at all.
            string missing = Ui.NewDatabase();
            File.Delete(missing);
            string empty = Ui.NewDatabase();
            Ui.Execute(empty, "DROP TABLE Books; DROP TABLE Notes");
            using (Main main = Ui.ActiveMain())
            {
                foreach (string file in new[] { missing, empty })
                {
                    ConverterForm form = null;
                    // The error dialog can come up while OpenConverterForm pumps messages, so the
                    // open runs inside Answering. Exactly one dialog is expected for each bad
                    // file.
                    Assert.Single(Ui.Answering(() => form = Ui.OpenConverterForm(main, file), Ui.Reply(DialogResult.OK)));
                    Assert.Empty(form.listBoxTables.Items);
                    Assert.Empty(form.chkListBoxCol.Items);
                    // A failed load leaves the form's caption at this text.
                    Assert.Equal("Database Unicode Converter", form.Text);
                }

                // a listed table that can no longer be read (Books is emptied first: Mono's grid
                // throws when it goes from rows to none)
                string tablesFile = Ui.NewDatabase();
                Ui.Execute(tablesFile, "DELETE FROM Books");
                ConverterForm tables = Ui.OpenConverterForm(main, tablesFile);
                // Notes is dropped after the form has listed it, so the list still offers a table
                // that can no longer be read.
                Ui.Execute(tablesFile, "DROP TABLE Notes");
                // Choosing the dropped table gives one dialog and an empty column list.
                Assert.Single(Ui.Answering(() => tables.listBoxTables.SelectedItem = "Notes", Ui.Reply(DialogResult.OK)));
                Assert.Empty(tables.chkListBoxCol.Items);
            }
        }

        [Fact]
        public void ChoosingAnotherTable_ShowsItsRowsAndColumns()
        {
            using (Main main = Ui.ActiveMain())
            {
                ConverterForm form = Ui.OpenConverterForm(main, Ui.NewDatabase());

                // Setting SelectedItem alone reloads the column list and the grid for that table.
                form.listBoxTables.SelectedItem = "Notes";

                Assert.Equal(new[] { "Body", "Tag" }, Items(form.chkListBoxCol));
                Assert.Equal(new[] { "Body", "Tag" }, GridColumns(form));
                Assert.Equal("@k", form.dataGridView.Rows[0].Cells["Body"].Value);
            }
        }

        [Fact]
        public void TickingAColumn_SetsThePreviewFont_UntickingTheDefault()
        {
            // The expected font names are read from the same settings the form uses, so the test
            // holds whatever names those settings hold.
            string preview = Settings.Default.PreviewFontName;
            string initial = Settings.Default.DefaultFontName;
            using (Main main = Ui.ActiveMain())
            {
                ConverterForm form = Ui.OpenConverterForm(main, Ui.NewDatabase());

                Ui.Tick(form, 1);
                Assert.Equal(preview, FontOf(form, "Title"));

                // a click on the column's grid header unticks it
                typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form.dataGridView, new object[] { new DataGridViewCellMouseEventArgs(1, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                // The event args above name column 1 (Title) and row -1, the header row. Invoking
                // the protected method by reflection raises the header click as a mouse click
                // would.
                Assert.False(form.chkListBoxCol.GetItemChecked(1));
                Assert.Equal(initial, FontOf(form, "Title"));

                form.checkBox1.CheckState = CheckState.Checked;
                // checkBox1 ticks every column, including the numeric Id and Pages, so all four
                // get the preview font.
                Assert.Equal(4, form.chkListBoxCol.CheckedItems.Count);
                Assert.All(GridColumns(form), c => Assert.Equal(preview, FontOf(form, c)));

                form.checkBox1.CheckState = CheckState.Unchecked;
                Assert.Empty(form.chkListBoxCol.CheckedItems);
                Assert.All(GridColumns(form), c => Assert.Equal(initial, FontOf(form, c)));
            }
        }
    }
}
