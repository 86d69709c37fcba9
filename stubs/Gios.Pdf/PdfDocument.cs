// Stand-in for the Gios.Pdf library (not served by NuGet here): the members the barcode page calls
// to write a real PDF: a document of pages, JPEG images placed on a page and lines of text in
// Helvetica. Positions are in points from the top left corner of the page.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;

namespace Gios.Pdf
{
    public class PdfDocumentFormat
    {
        public static readonly PdfDocumentFormat A4 = new PdfDocumentFormat(595, 842);

        internal PdfDocumentFormat(double width, double height)
        {
            Width = width;
            Height = height;
        }

        internal double Width { get; private set; }
        internal double Height { get; private set; }
    }

    public class PdfDocument
    {
        internal readonly PdfDocumentFormat Format;
        internal readonly List<PdfImage> Images = new List<PdfImage>();
        readonly List<PdfPage> pages = new List<PdfPage>();

        public PdfDocument(PdfDocumentFormat format)
        {
            Format = format;
        }

        public PdfPage NewPage()
        {
            return new PdfPage(this);
        }

        internal void AddPage(PdfPage page)
        {
            if (!pages.Contains(page))
                pages.Add(page);
        }

        public PdfImage NewImage(Image image)
        {
            PdfImage pdfImage = new PdfImage(image, "Im" + (Images.Count + 1));
            Images.Add(pdfImage);
            return pdfImage;
        }

        public void SaveToStream(Stream stream)
        {
            // objects: 1 catalog, 2 page tree, 3 font, then the images, then a page and its content each
            List<byte[]> objects = new List<byte[]>();
            int firstImage = 4, firstPage = firstImage + Images.Count;
            StringBuilder kids = new StringBuilder();
            for (int i = 0; i < pages.Count; i++)
                kids.Append(firstPage + 2 * i).Append(" 0 R ");
            objects.Add(Ascii("<< /Type /Catalog /Pages 2 0 R >>"));
            objects.Add(Ascii("<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Count + " >>"));
            objects.Add(Ascii("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"));
            StringBuilder xobjects = new StringBuilder();
            for (int i = 0; i < Images.Count; i++)
            {
                PdfImage image = Images[i];
                xobjects.Append("/").Append(image.Name).Append(" ").Append(firstImage + i).Append(" 0 R ");
                objects.Add(Stream("<< /Type /XObject /Subtype /Image /Width " + image.PixelWidth + " /Height " + image.PixelHeight +
                    " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode", image.Jpeg));
            }
            for (int i = 0; i < pages.Count; i++)
            {
                objects.Add(Ascii("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + Num(Format.Width) + " " + Num(Format.Height) +
                    "] /Resources << /Font << /F1 3 0 R >> /XObject << " + xobjects + ">> >> /Contents " + (firstPage + 2 * i + 1) + " 0 R >>"));
                objects.Add(Stream("<<", Encoding.GetEncoding("iso-8859-1").GetBytes(pages[i].Content.ToString())));
            }
            MemoryStream output = new MemoryStream();
            Write(output, Ascii("%PDF-1.4\n"));
            List<long> offsets = new List<long>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(output.Length);
                Write(output, Ascii((i + 1) + " 0 obj\n"));
                Write(output, objects[i]);
                Write(output, Ascii("\nendobj\n"));
            }
            long xref = output.Length;
            StringBuilder table = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long offset in offsets)
                table.Append(offset.ToString("D10")).Append(" 00000 n \n");
            table.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            Write(output, Ascii(table.ToString()));
            output.WriteTo(stream);
        }

        static byte[] Stream(string dictionary, byte[] data)
        {
            MemoryStream stream = new MemoryStream();
            Write(stream, Ascii(dictionary + " /Length " + data.Length + " >>\nstream\n"));
            Write(stream, data);
            Write(stream, Ascii("\nendstream"));
            return stream.ToArray();
        }

        static void Write(Stream stream, byte[] data)
        {
            stream.Write(data, 0, data.Length);
        }

        static byte[] Ascii(string text)
        {
            return Encoding.ASCII.GetBytes(text);
        }

        internal static string Num(double value)
        {
            return value.ToString("0.##", CultureInfo.InvariantCulture);
        }
    }

    public class PdfPage
    {
        readonly PdfDocument document;
        internal readonly StringBuilder Content = new StringBuilder();

        internal PdfPage(PdfDocument document)
        {
            this.document = document;
        }

        /// <summary>Draws the image with its top left corner at (x, y), width by height points.</summary>
        public void Add(PdfImage image, double x, double y, double width, double height)
        {
            Content.Append("q ").Append(PdfDocument.Num(width)).Append(" 0 0 ").Append(PdfDocument.Num(height)).Append(" ")
                .Append(PdfDocument.Num(x)).Append(" ").Append(PdfDocument.Num(document.Format.Height - y - height))
                .Append(" cm /").Append(image.Name).Append(" Do Q\n");
        }

        public void Add(PdfTextArea text)
        {
            PdfArea area = text.Area;
            double size = text.Font.SizeInPoints;
            // The text width is estimated as half the font size per character rather than
            // measured, and only the font's size is read: every line is set in Helvetica, object
            // 3, whatever the Font's family or style.
            double width = text.Text.Length * size * 0.5;
            double x = area.PosX;
            if (text.Alignment == ContentAlignment.TopCenter || text.Alignment == ContentAlignment.MiddleCenter || text.Alignment == ContentAlignment.BottomCenter)
                x += (area.Width - width) / 2;
            double y = document.Format.Height - area.PosY - (area.Height + size * 0.7) / 2;
            Content.Append("BT /F1 ").Append(PdfDocument.Num(size)).Append(" Tf ")
                .Append(PdfDocument.Num(text.Color.R / 255.0)).Append(" ").Append(PdfDocument.Num(text.Color.G / 255.0)).Append(" ")
                .Append(PdfDocument.Num(text.Color.B / 255.0)).Append(" rg ").Append(PdfDocument.Num(x)).Append(" ")
                .Append(PdfDocument.Num(y)).Append(" Td (")
                .Append(text.Text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj ET\n");
        }

        /// <summary>Puts the page into its document, after the pages saved before it.</summary>
        public void SaveToDocument()
        {
            document.AddPage(this);
        }
    }

    public class PdfImage
    {
        internal readonly string Name;
        internal readonly byte[] Jpeg;
        internal readonly int PixelWidth, PixelHeight;

        internal PdfImage(Image image, string name)
        {
            Name = name;
            PixelWidth = image.Width;
            PixelHeight = image.Height;
            using (Bitmap rgb = new Bitmap(image.Width, image.Height, PixelFormat.Format24bppRgb))
            using (MemoryStream stream = new MemoryStream())
            {
                using (Graphics graphics = Graphics.FromImage(rgb))
                    graphics.DrawImage(image, 0, 0, image.Width, image.Height);
                rgb.Save(stream, ImageFormat.Jpeg);
                Jpeg = stream.ToArray();
            }
        }
    }

    public class PdfArea
    {
        public PdfArea(PdfDocument document, double posX, double posY, double width, double height)
        {
            PosX = posX;
            PosY = posY;
            Width = width;
            Height = height;
        }

        public double PosX { get; private set; }
        public double PosY { get; private set; }
        public double Width { get; private set; }
        public double Height { get; private set; }
    }

    public class PdfTextArea
    {
        public PdfTextArea(Font font, Color color, PdfArea area, ContentAlignment alignment, string text)
        {
            Font = font;
            Color = color;
            Area = area;
            Alignment = alignment;
            Text = text ?? "";
        }

        internal Font Font { get; private set; }
        internal Color Color { get; private set; }
        internal PdfArea Area { get; private set; }
        internal ContentAlignment Alignment { get; private set; }
        internal string Text { get; private set; }
    }
}
