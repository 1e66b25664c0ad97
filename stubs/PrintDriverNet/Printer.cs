// Stand-in for the PrintDriverNet printer driver. The printer is a device, so this class prints
// nothing: it records what the program sends it in a folder, the environment variable
// PRINTDRIVER_OUT or else "printout" in the working directory. It interprets no tag and renders no
// barcode; graphics pages are drawn on a bitmap and saved as pageN.png.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace PrintDriverNet
{
    public class Printer : IDisposable
    {
        public struct Size
        {
            public int cx;
            public int cy;
        }

        public enum EBarcodeType { UPCA, UPCE, EAN13, EAN8, CODE39, ITF, CODABAR, CODE93, CODE128, PDF417, CODE128AUTO, EAN128AUTO }

        public enum EBarcodeTextPos { NoPrint, Above, Below, AboveAndBelow }

        public enum EBarcodeTextFont { FONTA, FONTB }

        public enum EBarcodeTextAlign { Left, Center, Right, LeftVert = 4, CenterVert = 5, RightVert = 6 }

        public class PrintBarcodeParams
        {
            public EBarcodeType eType;
            public int nHorzSize;
            public int nHeight;
            public EBarcodeTextPos eTextPosition;
            public EBarcodeTextFont eTextFont;
            public EBarcodeTextAlign eTextAlign;
        }

        // The stand-in's own printable page, in dots.
        const int PageWidth = 384;
        const int PageHeight = 400;

        string folder;
        Bitmap page;
        Graphics pageGraphics;
        IntPtr hdc;

        public int OpenPrinter(bool option, string device)
        {
            folder = Environment.GetEnvironmentVariable("PRINTDRIVER_OUT");
            if (string.IsNullOrEmpty(folder))
                folder = "printout";
            try
            {
                Directory.CreateDirectory(folder);
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        public int ClosePrinter()
        {
            return 0;
        }

        public int WritePrinterDirect(byte[] data, int length)
        {
            Append("direct.bin", data, length);
            return 0;
        }

        public int PrintTaggedText(byte[] data, int length)
        {
            Append("tagged.bin", data, length);
            return 0;
        }

        public int PrintBarcode(PrintBarcodeParams barcodeParams, byte[] data, int length)
        {
            string line = string.Format("type={0} scale={1} height={2} position={3} font={4} align={5} data={6}\n",
                                        barcodeParams.eType, barcodeParams.nHorzSize, barcodeParams.nHeight,
                                        barcodeParams.eTextPosition, barcodeParams.eTextFont, barcodeParams.eTextAlign,
                                        Encoding.ASCII.GetString(data, 0, length));
            File.AppendAllText(Path.Combine(folder, "barcode.txt"), line);
            return 0;
        }

        public void GetGraphicsPageSize(out Size size)
        {
            size.cx = PageWidth;
            size.cy = PageHeight;
        }

        public IntPtr GetDC()
        {
            if (page == null)
            {
                page = new Bitmap(PageWidth, PageHeight);
                pageGraphics = Graphics.FromImage(page);
                hdc = pageGraphics.GetHdc();
            }
            return hdc;
        }

        public int StartDoc(string name)
        {
            return 0;
        }

        public int StartPage()
        {
            return 0;
        }

        public int EndPage()
        {
            int number = 1;
            while (File.Exists(Path.Combine(folder, "page" + number + ".png")))
                number++;
            page.Save(Path.Combine(folder, "page" + number + ".png"), ImageFormat.Png);
            return 0;
        }

        public int EndDoc(bool abort)
        {
            return 0;
        }

        public void Dispose()
        {
            if (page == null)
                return;
            pageGraphics.ReleaseHdc(hdc);
            pageGraphics.Dispose();
            page.Dispose();
            page = null;
        }

        void Append(string file, byte[] data, int length)
        {
            using (FileStream stream = new FileStream(Path.Combine(folder, file), FileMode.Append))
                stream.Write(data, 0, length);
        }
    }
}
