/*
 * Opens a prefilled mail compose window in whichever Outlook is found, and provides helpers for
 * laying out Telerik worksheets. Classic Outlook is detected through its COM registration and gets
 * an unsent .eml draft written to a temp folder and opened through the shell. The new Outlook is
 * detected through its app package and gets a mailto URI instead. The worksheet helpers move cell
 * indexes, convert points to pixels, and write merged label/value rows and a styled header row,
 * advancing a caller-owned row index passed by ref.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Windows.Media;
using Telerik.Windows.Documents.FormatProviders.Html;
using Telerik.Windows.Documents.FormatProviders.Txt;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.ViewModel.Data.Helper
{

    public static class OutlookMailHelper
    {
        /// <summary>
        /// Classic Outlook wins when both are present. If neither is detected, the call does
        /// nothing. On the new Outlook path, fromEmail and isBodyHtml are unused, so an HTML body
        /// is sent as its raw markup.
        /// </summary>
        public static void OpenMail(string fromEmail, string to, string subject, string body, bool isBodyHtml, List<string> attachments)
        {
            if (IsClassicOutlookInstalled())
            {
                OpenWithClassicOutlook(fromEmail, to, subject, body, isBodyHtml, attachments);
            }
            else if (IsNewOutlookInstalled())
            {
                OpenWithNewOutlook(to, subject, body, attachments);
            }

        }

        public static bool IsOutlookInstalled()
        {
            return IsClassicOutlookInstalled() || IsNewOutlookInstalled();
        }
        /// <summary>
        /// The HTML goes through Telerik's document model, and whatever text TxtFormatProvider
        /// exports is read back from the stream as UTF-8.
        /// </summary>
        public static string HtmlToPlainText(string html)
        {
            // Telerik requires an HtmlFormatProvider + a RadDocument
            var provider = new HtmlFormatProvider();
            var doc = provider.Import(html);   // HTML → RadDocument

            var txt = new TxtFormatProvider();
            using (var ms = new MemoryStream())
            {
                txt.Export(doc, ms);           // RadDocument → plain text
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }
        /// <summary>
        /// The MailMessage is saved, not sent, so it opens as an editable draft. MailAddress throws
        /// FormatException for a non-blank address it cannot parse, and that exception reaches the
        /// OpenMail caller.
        /// </summary>
        private static void OpenWithClassicOutlook(string fromEmail, string to, string subject, string body, bool isBodyHtml, List<string> attachments)
        {
            MailMessage mail = new MailMessage();

            if (!string.IsNullOrWhiteSpace(fromEmail))
            {
                mail.From = new MailAddress(fromEmail);
            }
            if (!string.IsNullOrWhiteSpace(to))
            {
                mail.To.Add(new MailAddress(to));
            }

            if (attachments != null && attachments.Any())
            {
                foreach (var attachment in attachments)
                {
                    if (string.IsNullOrWhiteSpace(attachment))
                    {
                        continue;
                    }
                    // The Attachment constructor opens the file at this path, so every non-blank
                    // listed path must already exist.
                    mail.Attachments.Add(new Attachment(attachment));
                }
            }

            // Null subject and body become empty strings, so the saved message always has both
            // set.
            mail.Subject = subject ?? string.Empty;
            mail.Body = body ?? string.Empty;
            mail.IsBodyHtml = isBodyHtml;

            // Path of folder to save
            var saveDir = Path.Combine(Path.GetTempPath(), "EML_Files");
            if (!Directory.Exists(saveDir))
            {
                Directory.CreateDirectory(saveDir);
            }

            var tempPath = Path.Combine(saveDir, "UserMailInformation_" + GetCurrentTimeStamp() + ".eml");

            //Save the message to a file. This does not send the message.
            MailsUtility.Save(mail, tempPath, addUnsentHeader: true);

            Process.Start(tempPath);
        }


        public static bool IsClassicOutlookInstalled()
        {
            // Returns the type for "Outlook.Application" if installed, else null
            return Type.GetTypeFromProgID("Outlook.Application") != null;
        }

        private static string GetCurrentTimeStamp()
        {
            // Day, month and year come first, then time down to ten-thousandths of a second, so
            // each call gets its own file name unless two land in the same tick.
            return DateTime.Now.ToString("ddMMyyyyHHmmssffff");
        }

        
        /// <summary>
        /// To, subject and body are percent-encoded with Uri.EscapeDataString, so characters such
        /// as &amp;, ? and line breaks cannot split the query. Shell execution hands the URI to the
        /// registered mailto handler.
        /// </summary>
        private static void OpenWithNewOutlook(string to, string subject, string body, List<string> attachments)
        {

            // A blank subject or body becomes one space, which encodes as %20, so both query
            // parameters always carry a value.
            subject = string.IsNullOrWhiteSpace(subject) ? " " : subject;
            body = string.IsNullOrWhiteSpace(body) ? " " : body;
           

            var sb = new StringBuilder();
            sb.Append("mailto:");
            if (!string.IsNullOrWhiteSpace(to))
            {
                sb.Append(Uri.EscapeDataString(to));
            }

            sb.Append("?subject=");
            sb.Append(Uri.EscapeDataString(subject));

            sb.Append("&body=");
            sb.Append(Uri.EscapeDataString(body));


            // Outlook new doesn't support attachments via URI; this will open compose with body.
            Process.Start(new ProcessStartInfo
            {
                FileName = sb.ToString(),
                UseShellExecute = true
            });

            // If attachments exist, give user the Explorer path so they can attach manually:
            if (attachments != null && attachments.Count > 0)
            {
                foreach (var f in attachments)
                {
                    if (!string.IsNullOrWhiteSpace(f) && File.Exists(f))
                    {
                        // /select opens Explorer with the file highlighted. The quotes keep a path
                        // with spaces as one argument.
                        Process.Start("explorer.exe", $"/select,\"{f}\"");
                        break; // open only first existing attachment for convenience
                    }
                }
            }
        }

        /// <summary>
        /// Any exception, such as PowerShell failing to start, counts as not installed. ReadToEnd
        /// waits until PowerShell closes its output, so every call blocks for the whole query.
        /// </summary>
        private static bool IsNewOutlookInstalled()
        {
            try
            {
                // Run PowerShell to check for the app package
                var psi = new ProcessStartInfo
                {
                    FileName = "powershell.exe",
                    Arguments = "-NoProfile -Command \"Get-AppxPackage -Name 'Microsoft.OutlookForWindows' | Select-Object -First 1 Name\"",
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    StandardOutputEncoding = Encoding.UTF8
                };

                string output = string.Empty;
                using (var p = Process.Start(psi))
                {
                    output = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                }

                // If the output contains the package name, it's installed
                return !string.IsNullOrWhiteSpace(output) && output.Contains("Microsoft.OutlookForWindows");
            }
            catch
            {
                return false;
            }
        }
    }
    public static class SpreadSheetExtension
    {
        /// <summary>
        /// MoveLeft adds position to the column index and MoveRight subtracts it. MoveDown adds to
        /// the row and MoveUp subtracts. The ushort is widened to int before negation, so MoveUp(3)
        /// offsets by -3 rather than wrapping.
        /// </summary>
        public static CellIndex MoveLeft(this CellIndex cellIndex, ushort position)
        {
            return cellIndex.Offset(0, position);
        }

        public static CellIndex MoveRight(this CellIndex cellIndex, ushort position)
        {
            return cellIndex.Offset(0, -position);
        }

        public static CellIndex MoveDown(this CellIndex cellIndex, ushort position)
        {
            return cellIndex.Offset(position, 0);
        }

        public static CellIndex MoveUp(this CellIndex cellIndex, ushort position)
        {
            return cellIndex.Offset(-position, 0);
        }

        /// <summary>
        /// Dividing by 0.75 is the points-per-pixel ratio at 96 DPI: 8 pt gives about 10.67 px and
        /// 18 pt gives 24 px.
        /// </summary>
        public static double PointToPixelConverter(this double point)
        {
            return point / 0.75;  
        }

        /// <summary>
        /// The "@" text format keeps entered values as text instead of parsing them as numbers or
        /// dates. Wrapping is turned on and the size is 8 pt, about 10.67 px.
        /// </summary>
        public static void ApplyDefaultFormatting(this Telerik.Windows.Documents.Spreadsheet.Model.SelectionBase column)
        {
            double defaultFontSize = 8;
            column.SetFormat(new Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat("@"));
            column.SetIsWrapped(true);
            column.SetFontSize(PointToPixelConverter(defaultFontSize));
        }

        /// <summary>
        /// The whole selection is merged first, so the value, font and alignment apply to one
        /// merged cell. A null selection is ignored. fontSize is in points, so the default 10
        /// becomes about 13.33 px.
        /// </summary>
        public static void SetCellsProperty(this CellSelection cell, string value, bool isBold, double fontSize = 10)
            {
                if (cell != null)
                {
                    cell.Merge();
                    cell.SetIsBold(isBold);
                    cell.SetFontSize(PointToPixelConverter(fontSize));
                    cell.SetValue(value);
                    cell.SetVerticalAlignment(RadVerticalAlignment.Center);
                    cell.SetHorizontalAlignment(RadHorizontalAlignment.Left);
                    // Each edge gets a thin opaque black border, and the diagonals are nulled so
                    // no diagonal line is drawn.
                    var borders = new CellBorders(new CellBorder(CellBorderStyle.Thin, new ThemableColor(Color.FromArgb(255, 0, 0, 0)))) {DiagonalUp = null, DiagonalDown = null};
                cell.SetBorders(borders);
                }
            }

        

        /// <summary>
        /// Writes one row per dictionary entry, in enumeration order, from startRowIndex down. The
        /// key is bold and merged over lableCellCount columns from startColumnIndex. The value is
        /// plain and merged from the next column through endColumnNumber - 1. startRowIndex moves
        /// down once per entry. A null or empty dictionary writes nothing.
        /// </summary>
        public static void AddExtraHeaderDetail(this Worksheet worksheet, ref int startRowIndex, int startColumnIndex, ushort lableCellCount, int endColumnNumber, Dictionary<string, string> headerDetails)
        {
            // Raising a count below 1 keeps lableCellCount - 1 from wrapping when it is cast to
            // ushort.
            if (lableCellCount < 1)
            {
                lableCellCount = 1;
            }
            if (headerDetails != null && headerDetails.Any())
            {
                var topCell = new CellIndex(startRowIndex, startColumnIndex);
                CellIndex firstRow = null;
                CellIndex lastRow = null;
                string heading = null;
                // Example: startColumnIndex 2, lableCellCount 2 and endColumnNumber 8 give
                // tempEndNumber 5. The label then spans columns 2-3 and the value columns 4-7.
                int tempEndNumber = endColumnNumber - startColumnIndex - 1;
                bool isBoldFont = false;

                // The lambda captures heading, isBoldFont, firstRow and lastRow as variables, so
                // it writes whatever they hold when invoked. All four are reassigned before each
                // setCell().
                Action setCell = () =>
                {
                    worksheet.Cells[firstRow, lastRow].SetCellsProperty(heading, isBold: isBoldFont);
                };

                ushort rowIndexNumber = 0;
                foreach (var item in headerDetails)
                {
                    heading = item.Key;
                    isBoldFont = true;
                    firstRow = topCell.MoveDown(rowIndexNumber);
                    lastRow = topCell.MoveDown(rowIndexNumber).MoveLeft((ushort)(lableCellCount - 1));
                    setCell();

                    heading = item.Value;
                    isBoldFont = false;
                    firstRow = topCell.MoveDown(rowIndexNumber).MoveLeft(lableCellCount);
                    lastRow = topCell.MoveDown(rowIndexNumber).MoveLeft((ushort)tempEndNumber);
                    setCell();
                    rowIndexNumber += 1;
                    startRowIndex = startRowIndex + 1;
                }
            }
        }

        /// <summary>
        /// Each dictionary key becomes a header cell and its value the column's width in points.
        /// Each column also gets the default text formatting. startRowIndex ends one past the
        /// header row.
        /// </summary>
        public static void AddHeaderRow(this Workbook workbook, Worksheet worksheet, ref int startRowIndex, int headerColumnStartIndex, Dictionary<string, double> columns)
        {
            double headerRowHeight = 18;
            worksheet.Rows[startRowIndex].SetHeight(new RowHeight(headerRowHeight.PointToPixelConverter(), true));

            CellStyle rowHeaderStyle;
            // The named style is created on first use and then looked up, so later calls and other
            // sheets in the workbook reuse it.
            if (!workbook.Styles.Contains("GridHeaderRowStyle"))
            {
                rowHeaderStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            }
            else
            {
                rowHeaderStyle = workbook.Styles.GetByName("GridHeaderRowStyle");
            }

            rowHeaderStyle = SpreadsheetHelper.SetGridHeaderRowStyle(rowHeaderStyle);

            List<string> keys = columns.Keys.ToList();
            // Listing the keys once lets index i give both the header text and, through
            // columns[keys[i]], its width.
            for (int i = 0; i < columns.Count; i++)
            {
                // create and format column
                var columnSelection = worksheet.Columns[(headerColumnStartIndex + i)];
                columnSelection.SetWidth(new ColumnWidth(columns[keys[i]].PointToPixelConverter(), false));
                columnSelection.ApplyDefaultFormatting();

                // write column header text
                CellSelection headerCell = worksheet.Cells[startRowIndex, (headerColumnStartIndex + i)];
                headerCell.SetIsBold(true);
                headerCell.SetValue(keys[i]);
                headerCell.SetStyleName("GridHeaderRowStyle");
                headerCell.SetHorizontalAlignment(RadHorizontalAlignment.Center);
                headerCell.SetVerticalAlignment(RadVerticalAlignment.Center);
                // Freezing at startRowIndex + 1 with zero columns keeps the rows through the
                // header in view while scrolling. Each pass repeats the call with the same
                // arguments.
                worksheet.ViewState.FreezePanes(startRowIndex + 1, 0);
            }


            startRowIndex = startRowIndex + 1;
        }

        /// <summary>
        /// Uses the same text format, wrapping and 8 pt size as ApplyDefaultFormatting, and adds
        /// left alignment and locked cells.
        /// </summary>
        public static void SetFormatForColumn(this SelectionBase column)
        {
            column.SetFormat(new CellValueFormat("@"));
            column.SetIsWrapped(true);
            column.SetFontSize(8d.PointToPixelConverter());
            column.SetHorizontalAlignment(RadHorizontalAlignment.Left);
            column.SetIsLocked(true);
        }

    }
}
