/*
 * Runs MainForm end to end under xUnit, which builds a new instance of this class for each test,
 * so each test gets its own form and output folder. The constructor points the stub printer at
 * that folder and shows the form, and Dispose closes the form and deletes whatever the stub wrote.
 * Tests set control values, press buttons through Click or ClickAndCloseDialog, and then compare
 * the files the stub recorded (direct.bin, tagged.bin, barcode.txt, pageN.png) with expected
 * bytes, lines or pixels.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CSPrintDemo;
using Xunit;

namespace CSPrintDemo.Tests
{
    // Each test shows a real MainForm, drives its controls as a user would and reads what the
    // PrintDriverNet stand-in recorded in a fresh PRINTDRIVER_OUT folder. The dialogs that a click
    // opens are answered by ClickAndCloseDialog.
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// A new GUID in format "N" (32 hex digits, no hyphens) names a folder for this test alone.
        /// Nothing creates it here: the stub's OpenPrinter creates it, or a test does so itself.
        /// </summary>
        readonly string output = Path.Combine(Path.GetTempPath(), "csprintdemo-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The field initializer builds the form before the constructor body sets PRINTDRIVER_OUT.
        /// </summary>
        readonly MainForm form = new MainForm();

        public MainFormTests()
        {
            // The variable is process-wide, and the stub reads it each time OpenPrinter is called.
            Environment.SetEnvironmentVariable("PRINTDRIVER_OUT", output);
            // Showing the form makes its controls visible, which a button needs before
            // PerformClick acts. It also puts the form in Application.OpenForms, where
            // ClickAndCloseDialog tells it apart from dialogs.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            // The folder exists only if something printed or a test created it, so the check
            // avoids DirectoryNotFoundException. Passing true deletes its files too.
            if (Directory.Exists(output))
                Directory.Delete(output, true);
        }

        T Find<T>(string name) where T : Control
        {
            // Passing true makes Find search nested containers such as tab pages. Single throws if
            // no control, or more than one, has the name, which fails the test.
            return (T)form.Controls.Find(name, true).Single();
        }

        // A user opens the button's tab first: a button on a hidden tab does not take a click.
        void Click(string buttonName)
        {
            Button button = Find<Button>(buttonName);
            // The cast holds only for a button placed directly on a TabPage.
            Find<TabControl>("TabControl").SelectedTab = (TabPage)button.Parent;
            button.PerformClick();
        }

        // Clicks the button and answers the dialogs that it opens: Mono's file dialog is given
        // fileName and its Open button, any other dialog is closed and its title returned.
        string ClickAndCloseDialog(string buttonName, string fileName = null)
        {
            string title = null;
            // This is the Windows Forms timer, which ticks through the message loop on the UI
            // thread. A modal dialog's ShowDialog runs its own loop, so ticks keep coming while
            // Click is blocked inside the handler.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // The first visible form other than the main one is taken as the dialog. Ticks
                    // that come before it appears do nothing.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open != form && open.Visible);
                    if (dialog == null)
                        return;
                    if (dialog.Text == "Open")
                    {
                        // The exact ComboBox type in DropDown style is the dialog's file name box.
                        // Subclasses and fixed lists are excluded by the filter.
                        dialog.Controls.OfType<ComboBox>().Single(box => box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                        // Pressing Open lets the dialog close itself, so no title is recorded for
                        // it.
                        dialog.Controls.OfType<Button>().Single(button => button.Text == "Open").PerformClick();
                        return;
                    }
                    title = dialog.Text;
                    // Closing the dialog ends its ShowDialog, and the click handler goes on.
                    dialog.Close();
                };
                timer.Start();
                // This returns only after every dialog the click opened has been closed. The timer
                // is then disposed by using.
                Click(buttonName);
            }
            // Null means no dialog other than the file dialog appeared.
            return title;
        }

        byte[] Printed(string file)
        {
            // If the stub never wrote the file, this throws FileNotFoundException and the test
            // fails.
            return File.ReadAllBytes(Path.Combine(output, file));
        }

        [Fact]
        public void StartShowsThreeTabsAndExitClosesTheWindow()
        {
            Assert.Equal(new[] { "Print Text", "Print Barcode", "Print Image" },
                         Find<TabControl>("TabControl").TabPages.Cast<TabPage>().Select(page => page.Text));

            // The first item of the first top-level menu is expected to be Exit.
            MenuItem exit = form.Menu.MenuItems[0].MenuItems[0];
            Assert.Equal("Exit", exit.Text);
            exit.PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void TaggedCheckBoxSwapsTheSampleTexts()
        {
            CheckBox tagged = Find<CheckBox>("CheckBoxTagged");
            // GetMethod on Control finds the protected virtual OnClick, and Invoke dispatches to
            // CheckBox's override. That override toggles Checked and raises Click as a user's
            // click would; CheckBox has no PerformClick.
            MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            TextBox text = Find<TextBox>("TextBox");
            Assert.Equal("Sample text to print.", text.Text);

            onClick.Invoke(tagged, new object[] { EventArgs.Empty });
            Assert.True(tagged.Checked);
            Assert.StartsWith("[FI]\r\n[FA][DW+][DH+]   LARGE FONT", text.Text);

            // The second click unchecks the box and restores the plain sample.
            onClick.Invoke(tagged, new object[] { EventArgs.Empty });
            Assert.Equal("Sample text to print.", text.Text);
        }

        [Fact]
        public void PrintDirectSendsTheTextAndALineFeedInCodePage1252()
        {
            Find<TextBox>("TextBox").Text = "Café";
            Click("ButtonPrintDirect");

            // Code page 1252 gives é as the single byte 0xE9, where UTF-8 would give two. The text
            // "Café" thus becomes 43 61 66 E9, followed by the line feed 0x0A.
            Assert.Equal(new byte[] { 0x43, 0x61, 0x66, 0xE9, 0x0A }, Printed("direct.bin"));
        }

        [Fact]
        public void PrintTaggedRemovesLineBreaksAndKeepsTheTags()
        {
            Find<TextBox>("TextBox").Text = "[B+]Bold[B-][LF]\r\nNext\nLast\r";
            Click("ButtonPrintTagged");

            // Every form of line break is removed: "\r\n", a lone "\n" and a trailing "\r". The
            // text "[LF]" is a tag and stays.
            Assert.Equal("[B+]Bold[B-][LF]NextLast", Encoding.ASCII.GetString(Printed("tagged.bin")));
        }

        [Fact]
        public void PrintGraphicsDrawsTheTextOnOnePage()
        {
            Find<TextBox>("TextBox").Text = "MMMM";
            Find<NumericUpDown>("NumericUpDownFontSize").Value = 20;
            Click("ButtonPrintGraphics");

            // Exactly one file: one page was saved, and nothing went to the other outputs.
            Assert.Equal(new[] { "page1.png" }, Directory.GetFiles(output).Select(Path.GetFileName));
            using (Bitmap page = new Bitmap(Path.Combine(output, "page1.png")))
            {
                int dark = 0;
                // Counts dark pixels (brightness below 0.5) across the full width of the top 60
                // rows. Text at size 20 must give more than 100 of them, and the count is shown on
                // failure.
                for (int x = 0; x < page.Width; x++)
                    for (int y = 0; y < 60; y++)
                        if (page.GetPixel(x, y).GetBrightness() < 0.5f)
                            dark++;
                Assert.True(dark > 100, dark + " dark pixels");
                // A new Bitmap starts transparent. A white bottom-right pixel shows the page
                // background was filled white out to that corner.
                Assert.Equal(Color.White.ToArgb(), page.GetPixel(page.Width - 1, page.Height - 1).ToArgb());
            }
        }

        [Fact]
        public void PrintBarcodeSendsTheChosenSettingsWithVerticalAlignmentsShiftedByOne()
        {
            // The box indexes follow the enum values. Type 4 gives CODE39, position 2 gives Below,
            // size 1 gives FONTB, and align 2 gives Right.
            Find<ComboBox>("comboBoxType").SelectedIndex = 4;
            Find<TextBox>("textBoxBarcodeData").Text = "ABC-123";
            Find<TextBox>("textBoxScale").Text = "3";
            Find<TextBox>("textBoxHeight").Text = "45";
            Find<ComboBox>("comboBoxTextPosition").SelectedIndex = 2;
            Find<ComboBox>("comboBoxTextSize").SelectedIndex = 1;
            ComboBox align = Find<ComboBox>("comboBoxTextAlign");
            align.SelectedIndex = 2;
            Click("ButtonPrintBarcode");
            // Align index 4 has no enum value 3 to land on, because the vertical values skip it.
            // So 4 + 1 = 5 is sent, which is CenterVert.
            align.SelectedIndex = 4;
            // The stub appends one line per barcode, so both calls are kept.
            Click("ButtonPrintBarcode");

            Assert.Equal(new[]
                {
                    "type=CODE39 scale=3 height=45 position=Below font=FONTB align=Right data=ABC-123",
                    "type=CODE39 scale=3 height=45 position=Below font=FONTB align=CenterVert data=ABC-123",
                },
                File.ReadAllLines(Path.Combine(output, "barcode.txt")));

            // An empty scale box is reported as an error, and nothing more is printed.
            Find<TextBox>("textBoxScale").Text = "";
            Assert.Equal("Error", ClickAndCloseDialog("ButtonPrintBarcode"));
            // Still two lines, so the failed click wrote nothing.
            Assert.Equal(2, File.ReadAllLines(Path.Combine(output, "barcode.txt")).Length);
        }

        [Fact]
        public void LoadShowsThePictureAndReportsAFileThatIsNotOne()
        {
            // Mono's file dialog cannot open the designer's "\\", and it may hang when it is closed
            // while it still draws the pictures of its folder. So it opens on the tests' own folder,
            // which holds none, is given full paths, and forgets the picture's folder before it
            // opens again.
            OpenFileDialog dialog = (OpenFileDialog)typeof(MainForm).GetField("OpenFileDialogImage", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            dialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(output);
            string picture = Path.Combine(output, "picture.bmp");
            using (Bitmap bitmap = new Bitmap(30, 20))
                bitmap.Save(picture, ImageFormat.Bmp);
            PictureBox box = Find<PictureBox>("PictureBoxImage");
            // Null because the file dialog closed itself through Open and no error dialog
            // followed.
            Assert.Null(ClickAndCloseDialog("ButtonLoadImage", picture));
            Assert.Equal(new Size(30, 20), box.Image.Size);

            dialog.FileName = null;
            string notes = Path.Combine(output, "notes.txt");
            File.WriteAllText(notes, "not a picture");
            // A text file given as a picture brings up the error dialog. The loaded picture is
            // left as it was.
            Assert.Equal("Error", ClickAndCloseDialog("ButtonLoadImage", notes));
            Assert.Equal(new Size(30, 20), box.Image.Size);
        }

        [Fact]
        public void PrintImagePrintsTheImageInStripsOnePageHigh()
        {
            // 900 rows: 400 red, 400 green, 100 blue, so each of the three pages shows its strip.
            Bitmap image = new Bitmap(50, 900);
            using (Graphics g = Graphics.FromImage(image))
            {
                // Lime is pure green (0, 255, 0), which ToArgb compares exactly; Color.Green would
                // be (0, 128, 0).
                g.FillRectangle(Brushes.Red, 0, 0, 50, 400);
                g.FillRectangle(Brushes.Lime, 0, 400, 50, 400);
                g.FillRectangle(Brushes.Blue, 0, 800, 50, 100);
            }
            // Setting the image directly skips the file dialog.
            Find<PictureBox>("PictureBoxImage").Image = image;
            Click("ButtonPrintImage");

            Assert.Equal(new[] { "page1.png", "page2.png", "page3.png" },
                         Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(name => name));
            Color[] strips = { Color.Red, Color.Lime, Color.Blue };
            for (int number = 1; number <= 3; number++)
            {
                using (Bitmap page = new Bitmap(Path.Combine(output, "page" + number + ".png")))
                {
                    Assert.Equal(strips[number - 1].ToArgb(), page.GetPixel(25, 0).ToArgb());
                    // Checks the first and last row of each strip. Pages 1 and 2 hold 400 rows,
                    // ending at row 399; page 3 holds the last 100, ending at row 99.
                    Assert.Equal(strips[number - 1].ToArgb(), page.GetPixel(25, number < 3 ? 399 : 99).ToArgb());
                    // Column 100 lies past the image's 50-pixel width, so it must stay white.
                    Assert.Equal(Color.White.ToArgb(), page.GetPixel(100, 0).ToArgb());
                    if (number == 3)
                        Assert.Equal(Color.White.ToArgb(), page.GetPixel(25, 100).ToArgb());
                }
            }
        }
    }
}
