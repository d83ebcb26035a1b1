/*
 * Stand-in for PdfSharp.Xps's XpsConverter (the package is not served here). It renders each fixed
 * page of one document of an XPS file to a bitmap with WPF and writes the pages into a PDF with
 * PDFsharp, so the PDF looks like the XPS but holds pictures instead of text.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Xps.Packaging;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace PdfSharp.Xps
{
    public static class XpsConverter
    {
        public static void Convert(string xpsFilename, string pdfFilename, int docIndex)
        {
            using (var xps = new XpsDocument(xpsFilename, FileAccess.Read))
            using (var pdf = new PdfDocument())
            {
                FixedDocument doc = xps.GetFixedDocumentSequence().References[docIndex].GetDocument(false);
                foreach (PageContent content in doc.Pages)
                {
                    FixedPage page = content.GetPageRoot(false);
                    var size = new Size(page.Width, page.Height);
                    page.Measure(size);
                    page.Arrange(new Rect(size));
                    page.UpdateLayout();

                    var bitmap = new RenderTargetBitmap((int)Math.Ceiling(size.Width), (int)Math.Ceiling(size.Height), 96, 96, PixelFormats.Pbgra32);
                    bitmap.Render(page);
                    var encoder = new PngBitmapEncoder();
                    encoder.Frames.Add(BitmapFrame.Create(bitmap));
                    var png = new MemoryStream();
                    encoder.Save(png);
                    png.Position = 0;

                    // WPF units are 1/96 inch, PDF points 1/72 inch
                    PdfPage pdfPage = pdf.AddPage();
                    pdfPage.Width = XUnit.FromPoint(size.Width * 72 / 96);
                    pdfPage.Height = XUnit.FromPoint(size.Height * 72 / 96);
                    using (XGraphics gfx = XGraphics.FromPdfPage(pdfPage))
                    using (XImage image = XImage.FromStream(png))
                        gfx.DrawImage(image, 0, 0, pdfPage.Width.Point, pdfPage.Height.Point);
                }
                pdf.Save(pdfFilename);
            }
        }
    }
}
