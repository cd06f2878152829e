/*
 * Builds iTextSharp table cells for PDF output: CreateCell wraps text in a phrase with the given
 * font and optional background, and CreateHeader makes a bold, colored header cell. The two
 * helpers hold no state and do not call each other.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Net.Http;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;
using Newtonsoft.Json;
using ZXing;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Data.SQLite;
using System.Net.NetworkInformation;
using Font = iTextSharp.text.Font;
 
namespace brirarex
{
    public partial class Scan : Form
    {
        internal static PdfPCell CreateCell(string text, Font font, BaseColor bg = null)
        {
            PdfPCell cell = new PdfPCell(new Phrase(text, font));
            // A null bg leaves the cell's default background, so callers pass null for plain rows.
            if (bg != null) cell.BackgroundColor = bg;
            cell.Padding = 4f;
            return cell;
        }

        /// <summary>
        /// Header cells put bold 12-point Arial in white on primaryBlue, with 5 points of padding,
        /// one more than body cells.
        /// </summary>
        private static PdfPCell CreateHeader(string text, BaseColor primaryBlue, BaseColor white)
        {
            Font headFont = FontFactory.GetFont("Arial", 12f, iTextSharp.text.Font.BOLD, white);
            PdfPCell headCell = new PdfPCell(new Phrase(text, headFont));
            headCell.BackgroundColor = primaryBlue;
            // Header text is centered; CreateCell sets no alignment, so body cells keep the
            // default.
            headCell.HorizontalAlignment = Element.ALIGN_CENTER;
            headCell.Padding = 5f;
            return headCell;
        }
    }
    }
