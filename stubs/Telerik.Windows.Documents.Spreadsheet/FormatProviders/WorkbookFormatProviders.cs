// Stand-in for the Telerik spreadsheet format providers (Telerik.Windows.Documents.Spreadsheet.FormatProviders):
// the provider interface and base class, and the CSV provider (plain comma-separated text).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Telerik.Windows.Documents.Spreadsheet.Model;

namespace Telerik.Windows.Documents.Spreadsheet.FormatProviders
{
    public interface IWorkbookFormatProvider
    {
        string Name { get; }

        IEnumerable<string> SupportedExtensions { get; }

        bool CanImport { get; }

        bool CanExport { get; }

        Workbook Import(Stream input);

        void Export(Workbook workbook, Stream output);
    }

    public abstract class WorkbookFormatProviderBase : IWorkbookFormatProvider
    {
        public abstract string Name { get; }

        public abstract IEnumerable<string> SupportedExtensions { get; }

        public virtual bool CanImport
        {
            get { return true; }
        }

        public virtual bool CanExport
        {
            get { return true; }
        }

        public Workbook Import(Stream input)
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            return this.ImportOverride(input);
        }

        public Workbook Import(byte[] input)
        {
            using (MemoryStream stream = new MemoryStream(input))
            {
                return this.Import(stream);
            }
        }

        public void Export(Workbook workbook, Stream output)
        {
            if (workbook == null)
            {
                throw new ArgumentNullException("workbook");
            }

            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            this.ExportOverride(workbook, output);
        }

        public byte[] Export(Workbook workbook)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                this.Export(workbook, stream);
                return stream.ToArray();
            }
        }

        protected abstract Workbook ImportOverride(Stream input);

        protected abstract void ExportOverride(Workbook workbook, Stream output);
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.FormatProviders.TextBased.Csv
{
    /// <summary>Reads and writes the active worksheet as comma-separated text.</summary>
    public class CsvFormatProvider : WorkbookFormatProviderBase
    {
        public override string Name
        {
            get { return "Csv"; }
        }

        public override IEnumerable<string> SupportedExtensions
        {
            get { return new[] { ".csv" }; }
        }

        /// <summary>
        /// The delimiter is fixed to a comma and the quote to a double quote in this stub. The
        /// library's CsvFormatProvider takes both from its Settings.
        /// </summary>
        protected override Workbook ImportOverride(Stream input)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            using (StreamReader reader = new StreamReader(input, Encoding.UTF8, true, 4096, true))
            {
                string text = reader.ReadToEnd();
                int row = 0;
                int column = 0;
                StringBuilder field = new StringBuilder();
                bool quoted = false;
                bool any = false;
                for (int i = 0; i < text.Length; i++)
                {
                    char c = text[i];
                    if (quoted)
                    {
                        if (c == '"' && i + 1 < text.Length && text[i + 1] == '"')
                        {
                            field.Append('"');
                            i++;
                        }
                        else if (c == '"')
                        {
                            quoted = false;
                        }
                        else
                        {
                            field.Append(c);
                        }

                        continue;
                    }

                    if (c == '"')
                    {
                        quoted = true;
                        any = true;
                    }
                    else if (c == ',')
                    {
                        worksheet.Cells[row, column].SetValue(field.ToString());
                        field.Clear();
                        column++;
                        any = true;
                    }
                    else if (c == '\r' || c == '\n')
                    {
                        if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n')
                        {
                            i++;
                        }

                        worksheet.Cells[row, column].SetValue(field.ToString());
                        field.Clear();
                        row++;
                        column = 0;
                        any = false;
                    }
                    else
                    {
                        field.Append(c);
                        any = true;
                    }
                }

                if (any || field.Length > 0)
                {
                    worksheet.Cells[row, column].SetValue(field.ToString());
                }
            }

            return workbook;
        }

        /// <summary>
        /// The separator and quote are fixed here as well. The library's exporter takes them from
        /// Settings.
        /// </summary>
        protected override void ExportOverride(Workbook workbook, Stream output)
        {
            Worksheet worksheet = workbook.ActiveWorksheet;
            StreamWriter writer = new StreamWriter(output, new UTF8Encoding(false), 4096, true);
            if (worksheet != null)
            {
                CellRange used = worksheet.UsedCellRange;
                for (int row = 0; row <= used.ToIndex.RowIndex; row++)
                {
                    List<string> fields = new List<string>();
                    for (int column = 0; column <= used.ToIndex.ColumnIndex; column++)
                    {
                        ICellValue value = worksheet.Cells[row, column].GetValue().Value;
                        string text = value.GetResultValueAsString(worksheet.GetEffectiveFormatting(row, column).Format ?? CellValueFormat.GeneralFormat);
                        if (text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0)
                        {
                            text = "\"" + text.Replace("\"", "\"\"") + "\"";
                        }

                        fields.Add(text);
                    }

                    writer.WriteLine(string.Join(",", fields));
                }
            }

            writer.Flush();
        }
    }
}
