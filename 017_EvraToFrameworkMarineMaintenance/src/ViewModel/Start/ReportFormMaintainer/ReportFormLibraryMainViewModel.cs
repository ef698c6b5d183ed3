/*
 * Loads one generated report form for display and exports a three-row summary of it to Excel. The
 * navigation constructor stores the parameters and starts LoadFormAsync without awaiting it. That
 * load fetches the form details by FormId on a fresh cancellation token, tracks the busy state,
 * and sets Form only when a result arrives. ExportToExcel reads Form and Parameters as they are
 * when it is called, so an export made before the load finishes leaves the form name cell empty.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselPMS;
using EvraTo.Framework.Common.Module.EntityDetails;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ReportFormMaintainer
{
    /// <summary>
    /// A report form as the report form views show it: the generated form the parameters name,
    /// with who reported it and when, and its export to Excel.
    /// </summary>
    public class ReportFormLibraryMainViewModel : BaseViewModel
    {
        #region Backing Fields
        private ReportFormParameters _parameters;
        private FormDetailViewModel _form;
        #endregion Backing Fields

        #region Properties
        /// <summary>What the form was opened with.</summary>
        public ReportFormParameters Parameters
        {
            get { return _parameters; }
            set { Set(() => Parameters, ref _parameters, value); }
        }

        /// <summary>The generated form, once loaded.</summary>
        public FormDetailViewModel Form
        {
            get { return _form; }
            set { Set(() => Form, ref _form, value); }
        }
        #endregion Properties

        #region Constructor
        public ReportFormLibraryMainViewModel()
        {
            // FormId is null here, so no load is started.
            Parameters = new ReportFormParameters();
        }

        public ReportFormLibraryMainViewModel(INavigationContext navigationContext, ReportFormParameters parameters) : base(navigationContext)
        {
            Parameters = parameters;
            // The load is not awaited; exceptions other than cancellation surface on the discarded
            // task.
            _ = LoadFormAsync();
        }
        #endregion Constructor

        #region Methods
        private async Task LoadFormAsync()
        {
            // A blank or missing FormId loads nothing and leaves Form null.
            if (string.IsNullOrWhiteSpace(Parameters?.FormId))
                return;

            // The previous token is released before a new one is made, so each load runs on its
            // own token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            FormDetail result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselPMSService.GetFormDetailsForEdit(new GetFormDetailsForEditRequest() { FormId = Parameters.FormId }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or failed request leaves result null, and the earlier Form stays in
            // place.
            if (result != null)
                Form = new FormDetailViewModel(result, NavigationContext, false);
        }

        /// <summary>
        /// Saves the form's name, reporter and report date to an Excel file the user picks, and opens it.
        /// </summary>
        public void ExportToExcel()
        {
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // The file name comes from Split and Join, so each invalid file name character in the
            // short date, such as a slash, becomes a dash.
            var dialog = new SaveFileDialog
            {
                FileName = $"Report_Form_{string.Join("-", DateTime.Now.ToShortDateString().Split(System.IO.Path.GetInvalidFileNameChars()))} {DateTime.Now.Hour}-{DateTime.Now.Minute}-{DateTime.Now.Second}",
                Filter = $"{null} Excel Files|*{formatProvider.SupportedExtensions.First()}"
            };
            // Any dialog result other than Cancel goes on to write the file.
            if (dialog.ShowDialog() == DialogResult.Cancel)
                return;

            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            string[,] rows =
            {
                { "Form", Form?.FormName },
                { "Reported By", Parameters?.ReportedBy },
                { "Reported On", Parameters?.ReportedOn?.ToShortDateString() },
            };
            // GetLength(0) gives the 3 label rows; column 0 holds the label and column 1 the
            // value.
            for (int row = 0; row < rows.GetLength(0); row++)
            {
                worksheet.Cells[row, 0].SetValue(rows[row, 0]);
                // A missing form name, reporter or date is written as an empty cell.
                worksheet.Cells[row, 1].SetValue(rows[row, 1] ?? string.Empty);
            }

            // The stream is disposed before Process.Start opens the file.
            using (var output = dialog.OpenFile())
            {
                formatProvider.Export(workbook, output);
            }
            VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported succesfully");
            Process.Start(dialog.FileName);
        }
        #endregion Methods
    }
}
