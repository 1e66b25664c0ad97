using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PrintDriverNet;

namespace CSPrintDemo
{
    public partial class MainForm : Form
    {
        #region Members
        const string TBEndLine = "\r\n";
        string normalText = "Sample text to print.";
        /// <summary>
        /// The CR/LF pairs are only there so the sample reads line by line in the text box.
        /// ButtonPrintTagged_Click strips them, so only the [LF] tags produce line feeds on paper.
        /// </summary>
        string taggedText = "[FI]\r\n[FA][DW+][DH+]   LARGE FONT" +
                            "[DW-][DH-][LF]\r\n[LF]\r\nNormal" +
                            "[LF]\r\n[B+]Bold[B-][LF]\r\n[I+]Italic[I-]" +
                            "[LF]\r\n[U+]Underlined[U-][LF]\r\n[DW+][DH+]" +
                            "Diff[DH-]erent[DW-] [DH+]sizes[DH-]" +
                            " chars[LF]\r\n[LF][LF]\r\n[FB][DW+][DH+]      " +
                            "SMALL FONT[DW-][DH-][LF]\r\n[LF]\r\nNormal" +
                            "[LF]\r\n[B+]Bold[B-][LF]\r\n[I+]Italic[I-]" +
                            "[LF]\r\n[U+]Underlined[U-][LF]\r\n[DW+][DH+]" +
                            "Diff[DH-]erent[DW-] [DH+]sizes[DH-]" +
                            " chars[LF]\r\n[FA][LF][LF][LF]";
        #endregion

        #region Constructors
        public MainForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Handlers
        private void menuItemExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Load Print Text controls

            TextBox.Text = normalText;

            // Load Barcode Printing controls
                
            comboBoxType.Items.Clear();
            // The order of these items must match Printer.EBarcodeType, because
            // ButtonPrintBarcode_Click casts SelectedIndex straight to that enum.
            comboBoxType.Items.Add("UPCA");
            comboBoxType.Items.Add("UPCE");
            comboBoxType.Items.Add("EAN13");
            comboBoxType.Items.Add("EAN8");
            comboBoxType.Items.Add("CODE39");
            comboBoxType.Items.Add("ITF");
            comboBoxType.Items.Add("CODABAR");
            comboBoxType.Items.Add("CODE93");
            comboBoxType.Items.Add("CODE128");
            comboBoxType.Items.Add("PDF417");
            comboBoxType.Items.Add("CODE128AUTO");
            comboBoxType.Items.Add("EAN128AUTO");
            comboBoxType.SelectedIndex = 0;

            // The scale and height boxes have MaxLength 2, so these defaults and any typed value
            // stay within two digits.
            textBoxScale.Text = "2";

            textBoxHeight.Text = "90";
            
            comboBoxTextPosition.Items.Clear();
            // The order must match Printer.EBarcodeTextPos, because the selected index is cast to
            // it.
            comboBoxTextPosition.Items.Add("NoPrint");
            comboBoxTextPosition.Items.Add("Above");
            comboBoxTextPosition.Items.Add("Below");
            comboBoxTextPosition.Items.Add("AboveAndBelow");
            comboBoxTextPosition.SelectedIndex = 0;

            comboBoxTextAlign.Items.Clear();
            // The first three items map one-to-one to Printer.EBarcodeTextAlign. The three
            // vertical items are shifted by one when cast; see ButtonPrintBarcode_Click.
            comboBoxTextAlign.Items.Add("Left");
            comboBoxTextAlign.Items.Add("Center");
            comboBoxTextAlign.Items.Add("Right");
            comboBoxTextAlign.Items.Add("LeftVert");
            comboBoxTextAlign.Items.Add("CenterVert");
            comboBoxTextAlign.Items.Add("RightVert");
            comboBoxTextAlign.SelectedIndex = 0;

            comboBoxTextSize.Items.Clear();
            // The order must match Printer.EBarcodeTextFont, because the selected index is cast to
            // it.
            comboBoxTextSize.Items.Add("FONTA");
            comboBoxTextSize.Items.Add("FONTB");
            comboBoxTextSize.SelectedIndex = 0;
        }

        private void CheckBoxTagged_Click(object sender, EventArgs e)
        {
            // Toggling replaces any edits in the text box with the stored sample text.
            if (CheckBoxTagged.Checked == true)
                TextBox.Text = taggedText;
            else
                TextBox.Text = normalText;
        }

        /// <summary>
        /// Sends the text box contents as raw bytes with no tag processing. A trailing "\n" is
        /// added so the last line is fed out.
        /// </summary>
        private void ButtonPrintDirect_Click(object sender, EventArgs e)
        {
            Printer printer = new Printer();
            try
            {
                // Open the device for raw data printing.
                if (printer.OpenPrinter(false, "") < 0)
                    throw new Exception("Failed to open printer connection.");

                // Set up the String that contains the data to print.
                // Add a line feed to the print data.
                byte[] msg = Encoding.GetEncoding(1252).GetBytes(TextBox.Text + "\n");
                
                // Print the data String.
                if (printer.WritePrinterDirect(msg, msg.Length) < 0)
                    throw new Exception("Failed to send data to printer.");

                // Close the communication with the device. Only required for raw data printer.
                if (printer.ClosePrinter() < 0)
                    throw new Exception("Failed to close printer connection.");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // Runs on both success and failure, so the Printer is released even when an
                // exception skips ClosePrinter.
                printer.Dispose();
            }
        }

        private void ButtonPrintTagged_Click(object sender, EventArgs e)
        {
            Printer printer = new Printer();
            try
            {
                // Open the printer for text printing
                if (printer.OpenPrinter(false, "") < 0)
                    throw new Exception("Failed to open printer connection.");

                // Remove line breaks from text
                StringBuilder sb = new StringBuilder(TextBox.Text.Length);
                // Removes every CR and LF. Line breaks must be written as [LF] tags, or the lines
                // run together.
                for (int index = 0; index < TextBox.Text.Length; index++)
                {
                    if (TextBox.Text[index] != '\r' && TextBox.Text[index] != '\n')
                        sb.Append(TextBox.Text[index]);
                }

                // Take the tagged text contained in the textbox and convert it to a byte array
                byte[] msg = Encoding.GetEncoding(1252).GetBytes(sb.ToString());

                // Send the converted tagged text data to the printer
                if (printer.PrintTaggedText(msg, msg.Length) < 0)
                    throw new Exception("Failed to print tagged text.");

                // Close the communication with the device. Only required for raw data printer.
                if (printer.ClosePrinter() < 0)
                    throw new Exception("Failed to close printer connection.");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                printer.Dispose();
            }
        }

        /// <summary>
        /// Renders the text as a single graphics page, wrapped to the printable area at the chosen
        /// font size.
        /// </summary>
        private void ButtonPrintGraphics_Click(object sender, EventArgs e)
        {
            Printer printer = new Printer();
            try
            {
                // Open the printer connection
                if (printer.OpenPrinter(false, "") < 0)
                    throw new Exception("Failed to open printer connection.");

                // Get the printable size of the page.
                Printer.Size size;
                // size is used as the page bounds for both the white fill and the text layout
                // rectangle.
                printer.GetGraphicsPageSize(out size);

                // Create a Graphics object for drawing on a printer.
                using Graphics gfx = Graphics.FromHdc(printer.GetDC());

                // Set up a graphics printing job
                if (printer.StartDoc("") < 0)
                    throw new Exception("Failed to start graphics document.");
                // The document is already started, so it is ended with EndDoc(true) before
                // throwing. Otherwise it would be left open.
                if (printer.StartPage() < 0)
                {
                    // Terminate graphics printing job
                    printer.EndDoc(true);
                    throw new Exception("Failed to start graphics page.");
                }

                // Fill the background with a white rectangle.
                gfx.FillRectangle(Brushes.White, 0, 0, size.cx, size.cy);

                // Draw text onto the page
                using Font font = new Font(FontFamily.GenericSansSerif, (float)NumericUpDownFontSize.Value, FontStyle.Regular);
                gfx.DrawString(TextBox.Text,
                               font,
                               Brushes.Black,
                               new RectangleF(0, 0, size.cx, size.cy));

                // Terminate the page
                if (printer.EndPage() < 0)
                {
                    // As with StartPage, the open document is ended before the error is reported.
                    printer.EndDoc(true);
                    throw new Exception("Failed to end graphics page.");
                }

                // Terminate the graphics print job
                if (printer.EndDoc(false) < 0)
                    throw new Exception("Failed to end  graphics document.");

                // Close the communication with the device. Only required for raw data printer.
                if (printer.ClosePrinter() < 0)
                    throw new Exception("Failed to close printer connection.");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                printer.Dispose();
            }
        }

        private void ButtonPrintBarcode_Click(object sender, EventArgs e)
        {
            Printer printer = new Printer();
            try
            {
                Printer.PrintBarcodeParams barcodeParams = new Printer.PrintBarcodeParams();
                // This relies on the combo order matching Printer.EBarcodeType. Adding or reordering
                // items changes which barcode type is sent.
                barcodeParams.eType = (Printer.EBarcodeType)comboBoxType.SelectedIndex;
                barcodeParams.nHorzSize = Convert.ToInt32(textBoxScale.Text);
                barcodeParams.nHeight = Convert.ToInt32(textBoxHeight.Text);
                barcodeParams.eTextPosition = (Printer.EBarcodeTextPos)comboBoxTextPosition.SelectedIndex;
                barcodeParams.eTextFont = (Printer.EBarcodeTextFont)comboBoxTextSize.SelectedIndex;
                // Combo indices 0 to 2 map directly. Indices 3 to 5 map to enum values 4 to 6, so one
                // enum value after Right is never chosen. For example, "CenterVert" at index 4 becomes
                // value 5.
                if (comboBoxTextAlign.SelectedIndex < 3)
                    barcodeParams.eTextAlign = (Printer.EBarcodeTextAlign)comboBoxTextAlign.SelectedIndex;
                else
                    barcodeParams.eTextAlign = (Printer.EBarcodeTextAlign)(comboBoxTextAlign.SelectedIndex + 1);

                // ASCII encoding replaces any non-ASCII character with '?', so only 7-bit data reaches
                // the printer unchanged.
                byte[] barcodeData = Encoding.ASCII.GetBytes(textBoxBarcodeData.Text);

                // Open the printer for text printing
                if (printer.OpenPrinter(false, "") < 0)
                    throw new Exception("Failed to open printer connection.");

                // Print the barcode
                if (printer.PrintBarcode(barcodeParams, barcodeData, barcodeData.Length) < 0)
                    throw new Exception("Failed to print barcode.");

                // Close the communication with the device. Only required for raw data printer.
                if (printer.ClosePrinter() < 0)
                    throw new Exception("Failed to close printer connection.");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                printer.Dispose();
            }
        }

        private void ButtonLoadImage_Click(object sender, EventArgs e)
        {
            if (OpenFileDialogImage.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Load bitmap from file
                    Bitmap bitmap = new Bitmap(OpenFileDialogImage.FileName);
                    // The previous bitmap is released, so its file is not left locked.
                    if (PictureBoxImage.Image != null)
                        PictureBoxImage.Image.Dispose();
                    PictureBoxImage.Image = bitmap;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Prints the loaded image in horizontal strips, one strip per page, each strip at most one
        /// page height tall.
        /// </summary>
        private void ButtonPrintImage_Click(object sender, EventArgs e)
        {
            Printer printer = new Printer();
            try
            {
                // This is checked before opening the printer, so no connection or document is
                // started when nothing is loaded.
                if (PictureBoxImage.Image == null)
                    throw new Exception("No image loaded.");

                // Open the printer connection
                if (printer.OpenPrinter(false, "") < 0)
                    throw new Exception("Failed to open printer connection.");

                // Get the printable size of the page.
                Printer.Size size;
                // size.cy sets the strip height and size.cx sets the width of the white background
                // fill.
                printer.GetGraphicsPageSize(out size);

                // Create a Graphics object for drawing on a printer.
                using Graphics gfx = Graphics.FromHdc(printer.GetDC());

                // Set up a graphics printing job
                if (printer.StartDoc("") < 0)
                    throw new Exception("Failed to start graphics document.");

                // Each pass advances by one page height. For example, an image 500 pixels tall
                // with size.cy = 200 gives pages at index 0, 200 and 400, and the last strip is
                // 100 pixels tall. An image with height 0 prints no pages but still starts and
                // ends the document.
                for (int index = 0; index < PictureBoxImage.Image.Height; index += size.cy)
                {
                    if (printer.StartPage() < 0)
                    {
                        // Terminate graphics printing job
                        printer.EndDoc(true);
                        throw new Exception("Failed to start graphics page.");
                    }

                    // Find height of portion of image to print
                    int height;
                    // The final strip is cut short so drawing never reads past the bottom of the
                    // image.
                    if ((PictureBoxImage.Image.Height - index) < size.cy)
                        height = PictureBoxImage.Image.Height - index;
                    else
                        height = size.cy;

                    // Define source and destination rectangles
                    Rectangle srcRect = new Rectangle(0, 0, PictureBoxImage.Image.Width, height);
                    Rectangle destRect = new Rectangle(0, index, PictureBoxImage.Image.Width, height);

                    // Fill the background with a white rectangle.
                    gfx.FillRectangle(Brushes.White, 0, 0, size.cx, size.cy);

                    // Print portion of image
                    gfx.DrawImage(PictureBoxImage.Image, srcRect, destRect, GraphicsUnit.Pixel);

                    // Terminate the page
                    if (printer.EndPage() < 0)
                    {
                        // A failed EndPage inside the loop ends the whole document, so the
                        // remaining strips are not printed.
                        printer.EndDoc(true);
                        throw new Exception("Failed to end graphics page.");
                    }
                }

                // Terminate the graphics print job
                if (printer.EndDoc(false) < 0)
                    throw new Exception("Failed to end  graphics document.");

                // Close the communication with the device. Only required for raw data printer.
                if (printer.ClosePrinter() < 0)
                    throw new Exception("Failed to close printer connection.");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                printer.Dispose();
            }
        }
        #endregion
    }
}
