using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ConverterTool.Tests
{
    public class FileSelectorTests
    {
        /// <summary>
        /// The text the dialog's file-type box shows. Choose uses it to tell that box apart from
        /// the file-name box.
        /// </summary>
        private const string AccessFilter = "Microsoft Access Application (*.mdb)";

        /// <summary>Answers the file dialog by typing the file's path and pressing Open.</summary>
        private static Action<Form> Choose(string file)
        {
            return dialog =>
            {
                // Only controls whose type is exactly ComboBox are kept, so derived combo boxes
                // are passed over. One of the kept boxes must show the filter, and exactly one
                // other must take the path, or Single throws.
                ComboBox[] boxes = Ui.All<ComboBox>(dialog).Where(b => b.GetType() == typeof(ComboBox)).ToArray();
                Assert.Contains(boxes, b => b.Text == AccessFilter);
                boxes.Single(b => b.Text != AccessFilter).Text = file;
                Ui.All<Button>(dialog).Single(b => b.Text == "Open").PerformClick();
            };
        }

        private static FileSelector ShowSelector(Main main, string file)
        {
            FileSelector selector = new FileSelector();
            selector.MdiParent = main;
            selector.Show();
            // The file dialog opened by btnClick is answered by typing the path and pressing Open.
            Ui.Answering(((Button)selector.Controls["btnClick"]).PerformClick, Choose(file));
            return selector;
        }

        [Fact]
        public void Select_ShowsTheChosenFile_CancelLeavesTheForm()
        {
            string file = Ui.NewDatabase();
            using (Main main = Ui.ActiveMain())
            {
                FileSelector selector = new FileSelector();
                selector.MdiParent = main;
                selector.Show();
                Button select = (Button)selector.Controls["btnClick"];

                // Cancel brings up only the "Open" dialog and leaves the path box empty and the
                // conversion button hidden.
                Assert.Equal(new[] { "Open" }, Ui.Answering(select.PerformClick, Ui.Reply(DialogResult.Cancel)));
                Assert.Equal("", selector.Controls["txtDBFile"].Text);
                Assert.False(selector.Controls["btnConversion"].Visible);

                Ui.Answering(select.PerformClick, Choose(file));
                Assert.Equal(file, selector.Controls["txtDBFile"].Text);
                Assert.True(selector.Controls["btnConversion"].Visible);
            }
        }

        [Fact]
        public void StartConversion_MissingFileShowsTheErrorAndOpensNothing()
        {
            string file = Ui.NewDatabase();
            using (Main main = Ui.ActiveMain())
            {
                FileSelector selector = ShowSelector(main, file);
                // The file is deleted after it was chosen, so the failure comes only when the
                // conversion starts.
                File.Delete(file);

                Assert.Equal(new[] { "Error" }, Ui.Answering(((Button)selector.Controls["btnConversion"]).PerformClick, Ui.Reply(DialogResult.OK)));
                // The selector is still the only MDI child, and the last assertion shows that the
                // failed open did not create a file at the path.
                Assert.Equal(new Form[] { selector }, main.MdiChildren);
                Assert.False(File.Exists(file));
            }
        }

        [Fact]
        public void StartConversion_OpensAConverterFormInTheSameMdiParent()
        {
            string file = Ui.NewDatabase();
            using (Main main = Ui.ActiveMain())
            {
                FileSelector selector = ShowSelector(main, file);

                // A readable file opens without any dialog. The new ConverterForm becomes a child
                // of the selector's own MDI parent, and its label shows the chosen path once the
                // loading panel hides.
                Assert.Empty(Ui.Answering(((Button)selector.Controls["btnConversion"]).PerformClick));
                ConverterForm form = main.MdiChildren.OfType<ConverterForm>().Single();
                Ui.PumpUntil(() => !form.pnlLoading.Visible);
                Assert.Equal(file, form.lbl.Text);
            }
        }
    }
}
