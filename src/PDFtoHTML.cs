using System.IO;
using Telegram.Bot;
using Telegram.Bot.Args;using Telegram.Bot.Types;using Telegram.Bot.Types.Enums;
using BraroLia;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Services;
using System.Net.Http;
using System.IO.Compression;
using System.Security.Policy;
using SautinSoft;

namespace BraroLia
{
    public class PDFtoHTML 
    {
        public MemoryStream ConvertPdfStreamToHtml(MemoryStream mem)
        {
            
            PdfFocus f = new PdfFocus();

            f.HtmlOptions.IncludeImageInHtml = true;
            f.HtmlOptions.Title = "Example Company - Email";
            f.OpenPdf(mem);

            // ToHtml returns 0 on success; the input stream itself is returned, not a new HTML
            // stream: ToHtml writes the HTML over the PDF in it.
            if(f.ToHtml(mem)==0)
                return mem;
            
            // Null signals conversion failure; callers must check before use.
            return null;
        }
    }
}
