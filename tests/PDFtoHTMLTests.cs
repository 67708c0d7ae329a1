/*
 * Builds a blank one-page PDF with PdfPig, converts it through PDFtoHTML and checks that the
 * expected title appears in the HTML.
 */
#:package xunit.v3@4.0.3
#:project ../src
using UglyToad.PdfPig.Writer;
using Xunit;

namespace BraroLia;

public class PDFtoHTMLTests
{
    [Fact]
    public void ConvertsPdfToHtml()
    {
        var pdf = new PdfDocumentBuilder();
        pdf.AddPage(595, 842);
        var html = new PDFtoHTML().ConvertPdfStreamToHtml(new MemoryStream(pdf.Build()));
        Assert.Contains("<title>Example Company - Email</title>", new StreamReader(html).ReadToEnd());
        // An empty stream holds no valid PDF, so the conversion is expected to return null.
        Assert.Null(new PDFtoHTML().ConvertPdfStreamToHtml(new MemoryStream()));
    }
}
