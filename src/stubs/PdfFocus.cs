// Stand-in for SautinSoft PDF Focus .NET; PdfPig reads the PDF.
using System.IO;
using System.Net;
using System.Text;
using UglyToad.PdfPig;

namespace SautinSoft;

public class HtmlOptions
{
    public bool IncludeImageInHtml;
    public string Title;
}

public class PdfFocus
{
    public HtmlOptions HtmlOptions = new HtmlOptions();
    /// <summary>
    /// Bytes copied from the stream given to OpenPdf; ToHtml parses them, so OpenPdf must be called
    /// first.
    /// </summary>
    byte[] pdf;

    public void OpenPdf(MemoryStream mem) => pdf = mem.ToArray();

    public int ToHtml(MemoryStream mem)
    {
        var html = "<title>" + WebUtility.HtmlEncode(HtmlOptions.Title) + "</title>";
        // Any parse failure returns 1 before mem is touched, so the stream keeps its earlier
        // content.
        try
        {
            using var doc = PdfDocument.Open(pdf);
            foreach (var page in doc.GetPages())
                html += "<p>" + WebUtility.HtmlEncode(page.Text) + "</p>";
        }
        catch { return 1; }
        // Truncate first so that longer earlier content leaves no tail, then rewind so the caller
        // reads from the start.
        mem.SetLength(0);
        mem.Write(Encoding.UTF8.GetBytes(html));
        mem.Position = 0;
        return 0;
    }
}
