namespace CSPrintDemo
{
    partial class MainForm
    {
        private System.Windows.Forms.MainMenu mainMenu;
        private System.Windows.Forms.MenuItem menuItemFile;
        private System.Windows.Forms.MenuItem menuItemExit;
        internal System.Windows.Forms.TabControl TabControl;
        internal System.Windows.Forms.TabPage TabPagePrintText;
        internal System.Windows.Forms.NumericUpDown NumericUpDownFontSize;
        internal System.Windows.Forms.Label LabelFontSize;
        internal System.Windows.Forms.Button ButtonPrintGraphics;
        internal System.Windows.Forms.Button ButtonPrintTagged;
        internal System.Windows.Forms.CheckBox CheckBoxTagged;
        internal System.Windows.Forms.Button ButtonPrintDirect;
        internal System.Windows.Forms.TextBox TextBox;
        internal System.Windows.Forms.TabPage TabPagePrintBarcode;
        internal System.Windows.Forms.Button ButtonPrintBarcode;
        private System.Windows.Forms.ComboBox comboBoxTextSize;
        private System.Windows.Forms.Label labelTextSize;
        private System.Windows.Forms.ComboBox comboBoxTextAlign;
        private System.Windows.Forms.Label labelTextAlign;
        private System.Windows.Forms.ComboBox comboBoxTextPosition;
        private System.Windows.Forms.Label labelTextPosition;
        private System.Windows.Forms.TextBox textBoxHeight;
        private System.Windows.Forms.Label labelHeight;
        private System.Windows.Forms.TextBox textBoxScale;
        private System.Windows.Forms.Label labelScale;
        private System.Windows.Forms.TextBox textBoxBarcodeData;
        private System.Windows.Forms.Label labelData;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.Label labelType;
        internal System.Windows.Forms.TabPage TabPagePrintImage;
        internal System.Windows.Forms.Button ButtonPrintImage;
        internal System.Windows.Forms.Button ButtonLoadImage;
        internal System.Windows.Forms.PictureBox PictureBoxImage;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialogImage;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.mainMenu = new System.Windows.Forms.MainMenu();
            this.menuItemFile = new System.Windows.Forms.MenuItem();
            this.menuItemExit = new System.Windows.Forms.MenuItem();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabPagePrintText = new System.Windows.Forms.TabPage();
            this.NumericUpDownFontSize = new System.Windows.Forms.NumericUpDown();
            this.LabelFontSize = new System.Windows.Forms.Label();
            this.ButtonPrintGraphics = new System.Windows.Forms.Button();
            this.ButtonPrintTagged = new System.Windows.Forms.Button();
            this.CheckBoxTagged = new System.Windows.Forms.CheckBox();
            this.ButtonPrintDirect = new System.Windows.Forms.Button();
            this.TextBox = new System.Windows.Forms.TextBox();
            this.TabPagePrintBarcode = new System.Windows.Forms.TabPage();
            this.ButtonPrintBarcode = new System.Windows.Forms.Button();
            this.comboBoxTextSize = new System.Windows.Forms.ComboBox();
            this.labelTextSize = new System.Windows.Forms.Label();
            this.comboBoxTextAlign = new System.Windows.Forms.ComboBox();
            this.labelTextAlign = new System.Windows.Forms.Label();
            this.comboBoxTextPosition = new System.Windows.Forms.ComboBox();
            this.labelTextPosition = new System.Windows.Forms.Label();
            this.textBoxHeight = new System.Windows.Forms.TextBox();
            this.labelHeight = new System.Windows.Forms.Label();
            this.textBoxScale = new System.Windows.Forms.TextBox();
            this.labelScale = new System.Windows.Forms.Label();
            this.textBoxBarcodeData = new System.Windows.Forms.TextBox();
            this.labelData = new System.Windows.Forms.Label();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.labelType = new System.Windows.Forms.Label();
            this.TabPagePrintImage = new System.Windows.Forms.TabPage();
            this.ButtonPrintImage = new System.Windows.Forms.Button();
            this.ButtonLoadImage = new System.Windows.Forms.Button();
            this.PictureBoxImage = new System.Windows.Forms.PictureBox();
            this.OpenFileDialogImage = new System.Windows.Forms.OpenFileDialog();
            this.TabControl.SuspendLayout();
            this.TabPagePrintText.SuspendLayout();
            this.TabPagePrintBarcode.SuspendLayout();
            this.TabPagePrintImage.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.Add(this.menuItemFile);
            // 
            // menuItemFile
            // 
            this.menuItemFile.MenuItems.Add(this.menuItemExit);
            this.menuItemFile.Text = "File";
            // 
            // menuItemExit
            // 
            this.menuItemExit.Text = "Exit";
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            // 
            // TabControl
            // 
            this.TabControl.Controls.Add(this.TabPagePrintText);
            this.TabControl.Controls.Add(this.TabPagePrintBarcode);
            this.TabControl.Controls.Add(this.TabPagePrintImage);
            this.TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl.Location = new System.Drawing.Point(0, 0);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(240, 268);
            this.TabControl.TabIndex = 3;
            // 
            // TabPagePrintText
            // 
            this.TabPagePrintText.Controls.Add(this.NumericUpDownFontSize);
            this.TabPagePrintText.Controls.Add(this.LabelFontSize);
            this.TabPagePrintText.Controls.Add(this.ButtonPrintGraphics);
            this.TabPagePrintText.Controls.Add(this.ButtonPrintTagged);
            this.TabPagePrintText.Controls.Add(this.CheckBoxTagged);
            this.TabPagePrintText.Controls.Add(this.ButtonPrintDirect);
            this.TabPagePrintText.Controls.Add(this.TextBox);
            this.TabPagePrintText.Location = new System.Drawing.Point(0, 0);
            this.TabPagePrintText.Name = "TabPagePrintText";
            this.TabPagePrintText.Size = new System.Drawing.Size(240, 245);
            this.TabPagePrintText.Text = "Print Text";
            // 
            // NumericUpDownFontSize
            // 
            this.NumericUpDownFontSize.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.NumericUpDownFontSize.Location = new System.Drawing.Point(74, 163);
            this.NumericUpDownFontSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumericUpDownFontSize.Name = "NumericUpDownFontSize";
            this.NumericUpDownFontSize.Size = new System.Drawing.Size(52, 22);
            this.NumericUpDownFontSize.TabIndex = 8;
            this.NumericUpDownFontSize.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // LabelFontSize
            // 
            this.LabelFontSize.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LabelFontSize.Location = new System.Drawing.Point(7, 163);
            this.LabelFontSize.Name = "LabelFontSize";
            this.LabelFontSize.Size = new System.Drawing.Size(61, 20);
            this.LabelFontSize.Text = "Font size";
            // 
            // ButtonPrintGraphics
            // 
            this.ButtonPrintGraphics.Location = new System.Drawing.Point(132, 163);
            this.ButtonPrintGraphics.Name = "ButtonPrintGraphics";
            this.ButtonPrintGraphics.Size = new System.Drawing.Size(101, 22);
            this.ButtonPrintGraphics.TabIndex = 6;
            this.ButtonPrintGraphics.Text = "Print Graphics";
            this.ButtonPrintGraphics.Click += new System.EventHandler(this.ButtonPrintGraphics_Click);
            // 
            // ButtonPrintTagged
            // 
            this.ButtonPrintTagged.Location = new System.Drawing.Point(132, 137);
            this.ButtonPrintTagged.Name = "ButtonPrintTagged";
            this.ButtonPrintTagged.Size = new System.Drawing.Size(101, 22);
            this.ButtonPrintTagged.TabIndex = 5;
            this.ButtonPrintTagged.Text = "Print Tagged";
            this.ButtonPrintTagged.Click += new System.EventHandler(this.ButtonPrintTagged_Click);
            // 
            // CheckBoxTagged
            // 
            this.CheckBoxTagged.Location = new System.Drawing.Point(7, 111);
            this.CheckBoxTagged.Name = "CheckBoxTagged";
            this.CheckBoxTagged.Size = new System.Drawing.Size(75, 20);
            this.CheckBoxTagged.TabIndex = 4;
            this.CheckBoxTagged.Text = "Tagged";
            this.CheckBoxTagged.Click += new System.EventHandler(this.CheckBoxTagged_Click);
            // 
            // ButtonPrintDirect
            // 
            this.ButtonPrintDirect.Location = new System.Drawing.Point(132, 111);
            this.ButtonPrintDirect.Name = "ButtonPrintDirect";
            this.ButtonPrintDirect.Size = new System.Drawing.Size(101, 22);
            this.ButtonPrintDirect.TabIndex = 3;
            this.ButtonPrintDirect.Text = "Print Direct";
            this.ButtonPrintDirect.Click += new System.EventHandler(this.ButtonPrintDirect_Click);
            // 
            // TextBox
            // 
            this.TextBox.Location = new System.Drawing.Point(7, 7);
            this.TextBox.Multiline = true;
            this.TextBox.Name = "TextBox";
            this.TextBox.Size = new System.Drawing.Size(226, 98);
            this.TextBox.TabIndex = 2;
            this.TextBox.Text = "TextBox";
            // 
            // TabPagePrintBarcode
            // 
            this.TabPagePrintBarcode.Controls.Add(this.ButtonPrintBarcode);
            this.TabPagePrintBarcode.Controls.Add(this.comboBoxTextSize);
            this.TabPagePrintBarcode.Controls.Add(this.labelTextSize);
            this.TabPagePrintBarcode.Controls.Add(this.comboBoxTextAlign);
            this.TabPagePrintBarcode.Controls.Add(this.labelTextAlign);
            this.TabPagePrintBarcode.Controls.Add(this.comboBoxTextPosition);
            this.TabPagePrintBarcode.Controls.Add(this.labelTextPosition);
            this.TabPagePrintBarcode.Controls.Add(this.textBoxHeight);
            this.TabPagePrintBarcode.Controls.Add(this.labelHeight);
            this.TabPagePrintBarcode.Controls.Add(this.textBoxScale);
            this.TabPagePrintBarcode.Controls.Add(this.labelScale);
            this.TabPagePrintBarcode.Controls.Add(this.textBoxBarcodeData);
            this.TabPagePrintBarcode.Controls.Add(this.labelData);
            this.TabPagePrintBarcode.Controls.Add(this.comboBoxType);
            this.TabPagePrintBarcode.Controls.Add(this.labelType);
            this.TabPagePrintBarcode.Location = new System.Drawing.Point(0, 0);
            this.TabPagePrintBarcode.Name = "TabPagePrintBarcode";
            this.TabPagePrintBarcode.Size = new System.Drawing.Size(240, 245);
            this.TabPagePrintBarcode.Text = "Print Barcode";
            // 
            // ButtonPrintBarcode
            // 
            this.ButtonPrintBarcode.Location = new System.Drawing.Point(161, 179);
            this.ButtonPrintBarcode.Name = "ButtonPrintBarcode";
            this.ButtonPrintBarcode.Size = new System.Drawing.Size(72, 22);
            this.ButtonPrintBarcode.TabIndex = 41;
            this.ButtonPrintBarcode.Text = "Print";
            this.ButtonPrintBarcode.Click += new System.EventHandler(this.ButtonPrintBarcode_Click);
            // 
            // comboBoxTextSize
            // 
            this.comboBoxTextSize.Location = new System.Drawing.Point(94, 142);
            this.comboBoxTextSize.Name = "comboBoxTextSize";
            this.comboBoxTextSize.Size = new System.Drawing.Size(81, 22);
            this.comboBoxTextSize.TabIndex = 33;
            // 
            // labelTextSize
            // 
            this.labelTextSize.Location = new System.Drawing.Point(8, 142);
            this.labelTextSize.Name = "labelTextSize";
            this.labelTextSize.Size = new System.Drawing.Size(80, 20);
            this.labelTextSize.Text = "Text size";
            // 
            // comboBoxTextAlign
            // 
            this.comboBoxTextAlign.Location = new System.Drawing.Point(94, 114);
            this.comboBoxTextAlign.Name = "comboBoxTextAlign";
            this.comboBoxTextAlign.Size = new System.Drawing.Size(81, 22);
            this.comboBoxTextAlign.TabIndex = 32;
            // 
            // labelTextAlign
            // 
            this.labelTextAlign.Location = new System.Drawing.Point(8, 114);
            this.labelTextAlign.Name = "labelTextAlign";
            this.labelTextAlign.Size = new System.Drawing.Size(80, 20);
            this.labelTextAlign.Text = "Text align";
            // 
            // comboBoxTextPosition
            // 
            this.comboBoxTextPosition.Location = new System.Drawing.Point(94, 86);
            this.comboBoxTextPosition.Name = "comboBoxTextPosition";
            this.comboBoxTextPosition.Size = new System.Drawing.Size(81, 22);
            this.comboBoxTextPosition.TabIndex = 31;
            // 
            // labelTextPosition
            // 
            this.labelTextPosition.Location = new System.Drawing.Point(8, 86);
            this.labelTextPosition.Name = "labelTextPosition";
            this.labelTextPosition.Size = new System.Drawing.Size(80, 20);
            this.labelTextPosition.Text = "Text position";
            // 
            // textBoxHeight
            // 
            this.textBoxHeight.Location = new System.Drawing.Point(181, 63);
            this.textBoxHeight.MaxLength = 2;
            this.textBoxHeight.Name = "textBoxHeight";
            this.textBoxHeight.Size = new System.Drawing.Size(31, 21);
            this.textBoxHeight.TabIndex = 30;
            // 
            // labelHeight
            // 
            this.labelHeight.Location = new System.Drawing.Point(128, 63);
            this.labelHeight.Name = "labelHeight";
            this.labelHeight.Size = new System.Drawing.Size(47, 20);
            this.labelHeight.Text = "Height";
            // 
            // textBoxScale
            // 
            this.textBoxScale.Location = new System.Drawing.Point(57, 62);
            this.textBoxScale.MaxLength = 2;
            this.textBoxScale.Name = "textBoxScale";
            this.textBoxScale.Size = new System.Drawing.Size(31, 21);
            this.textBoxScale.TabIndex = 29;
            // 
            // labelScale
            // 
            this.labelScale.Location = new System.Drawing.Point(8, 63);
            this.labelScale.Name = "labelScale";
            this.labelScale.Size = new System.Drawing.Size(43, 20);
            this.labelScale.Text = "Scale";
            // 
            // textBoxBarcodeData
            // 
            this.textBoxBarcodeData.Location = new System.Drawing.Point(57, 35);
            this.textBoxBarcodeData.MaxLength = 40;
            this.textBoxBarcodeData.Name = "textBoxBarcodeData";
            this.textBoxBarcodeData.Size = new System.Drawing.Size(155, 21);
            this.textBoxBarcodeData.TabIndex = 28;
            // 
            // labelData
            // 
            this.labelData.Location = new System.Drawing.Point(8, 35);
            this.labelData.Name = "labelData";
            this.labelData.Size = new System.Drawing.Size(43, 20);
            this.labelData.Text = "Data";
            // 
            // comboBoxType
            // 
            this.comboBoxType.Location = new System.Drawing.Point(57, 7);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(106, 22);
            this.comboBoxType.TabIndex = 27;
            // 
            // labelType
            // 
            this.labelType.Location = new System.Drawing.Point(8, 7);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(43, 20);
            this.labelType.Text = "Type";
            // 
            // TabPagePrintImage
            // 
            this.TabPagePrintImage.Controls.Add(this.ButtonPrintImage);
            this.TabPagePrintImage.Controls.Add(this.ButtonLoadImage);
            this.TabPagePrintImage.Controls.Add(this.PictureBoxImage);
            this.TabPagePrintImage.Location = new System.Drawing.Point(0, 0);
            this.TabPagePrintImage.Name = "TabPagePrintImage";
            this.TabPagePrintImage.Size = new System.Drawing.Size(240, 245);
            this.TabPagePrintImage.Text = "Print Image";
            // 
            // ButtonPrintImage
            // 
            this.ButtonPrintImage.Location = new System.Drawing.Point(161, 219);
            this.ButtonPrintImage.Name = "ButtonPrintImage";
            this.ButtonPrintImage.Size = new System.Drawing.Size(72, 22);
            this.ButtonPrintImage.TabIndex = 45;
            this.ButtonPrintImage.Text = "Print";
            this.ButtonPrintImage.Click += new System.EventHandler(this.ButtonPrintImage_Click);
            // 
            // ButtonLoadImage
            // 
            this.ButtonLoadImage.Location = new System.Drawing.Point(7, 220);
            this.ButtonLoadImage.Name = "ButtonLoadImage";
            this.ButtonLoadImage.Size = new System.Drawing.Size(72, 22);
            this.ButtonLoadImage.TabIndex = 43;
            this.ButtonLoadImage.Text = "Load";
            this.ButtonLoadImage.Click += new System.EventHandler(this.ButtonLoadImage_Click);
            // 
            // PictureBoxImage
            // 
            this.PictureBoxImage.Location = new System.Drawing.Point(7, 7);
            this.PictureBoxImage.Name = "PictureBoxImage";
            this.PictureBoxImage.Size = new System.Drawing.Size(226, 206);
            this.PictureBoxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // OpenFileDialogImage
            // 
            this.OpenFileDialogImage.Filter = "Bitmap files|*.bmp|Jpeg files|*.jpg|All files|*.*";
            this.OpenFileDialogImage.InitialDirectory = "\\";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.TabControl);
            this.Menu = this.mainMenu;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Text = "CSPrintDemo";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.TabControl.ResumeLayout(false);
            this.TabPagePrintText.ResumeLayout(false);
            this.TabPagePrintBarcode.ResumeLayout(false);
            this.TabPagePrintImage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
