/*
 * Tests of the main window's two menu items and of ConverterTester's conversion of typed text. The
 * assembly attribute turns off parallel test runs. Ui.Answering answers any modal form in
 * Application.OpenForms, so a test running alongside could have its dialogs answered by another.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ConverterTool.Tests
{
    public class MainTests
    {
        [Fact]
        public void MenuItems_OpenTheirFormsAsMdiChildren()
        {
            using (Main main = new Main())
            {
                main.Show();
                ToolStripItemCollection items = main.MainMenuStrip.Items;
                // Items follow the designer's order: "Open Database" first, then "Converter
                // Tester".
                items[0].PerformClick();
                items[1].PerformClick();
                // Lets queued window messages run before MdiChildren is read.
                Application.DoEvents();

                Assert.Equal(2, main.MdiChildren.Length);
                Assert.IsType<FileSelector>(main.MdiChildren[0]);
                Assert.IsType<ConverterTester>(main.MdiChildren[1]);
            }
        }

        [Fact]
        public void ConverterTester_ConvertsTypedText()
        {
            // The tester is shown on its own, with no MDI parent.
            using (ConverterTester tester = new ConverterTester())
            {
                tester.Show();
                tester.Controls["txtNonUnicode"].Text = "ld`l";
                ((Button)tester.Controls["btnConvert"]).PerformClick();

                // The converter maps "ld`l" to "ලඩාල", the same text ConversionTests expects for
                // Title.
                Assert.Equal("ලඩාල", tester.Controls["txtUnicode"].Text);
            }
        }
    }
}
