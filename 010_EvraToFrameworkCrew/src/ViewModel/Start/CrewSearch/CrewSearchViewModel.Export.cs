/*
 * Exports the crew search results and the document search results to an Excel workbook at a path
 * the user picks, then tells the user and opens the file. A save dialog hands back the path
 * through a callback, CreateWorkbook builds the workbook, and the xlsx provider writes it into a
 * newly created file stream.
 */
using System;
using System.Linq;
using System.Windows;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using EvraTo.Framework.Common.Model;
using System.Diagnostics;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Services;
using System.IO;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public partial class CrewSearchViewModel : DetailViewModel
    {
        private void Export(CrewSearchPreviewViewModel crewSearchList, SpecialisedObservableCollection<CrewDocumentSearchDetailsViewModel> docSearchList)
        {
            // The provider's first supported extension also goes into the dialog filter, so the
            // filter matches the format that gets written.
            IWorkbookFormatProvider fileFormatProvider = new XlsxFormatProvider();
            string customFilePath = string.Empty;
            FileDialogParameters dialogParameters = new FileDialogParameters(false)
            {
                FileName = ExportFileName,
                Filter = string.Format("{0} Excel Files|*{1}",
                    null,
                    fileFormatProvider.SupportedExtensions.First()),
            };
            // The callback stores the chosen path only when the dialog result is true, so a
            // cancelled or null result leaves the path empty.
            VMService.DialogService.SaveFileDialog(dialogParameters, (res, param) =>
            {
                if (res.HasValue && res.Value)
                {
                    customFilePath = param.FileName;
                }
            });
            // The path is read right after the dialog call returns, so the export runs only if the
            // callback has already filled it in.
            if (!string.IsNullOrWhiteSpace(customFilePath))
            {
                try
                {
                    // File.Create makes a new file or empties an existing one, and the using block
                    // closes the stream even if building or writing the workbook throws.
                    using (FileStream fileStream = File.Create(customFilePath))
                    {
                        Workbook workbook = CreateWorkbook(crewSearchList, docSearchList);
                        fileFormatProvider.Export(workbook, fileStream);
                    }
                }
                catch (IOException ioException)
                {
                    var loggerService = ServiceLocator.Current.GetInstance<ILoggerService>();
                    loggerService.Error("The process cannot access the file because it is being used by another process.", ioException.Message, ioException, false, "");
                    // An IOException is logged and ends the method, so neither the success alert
                    // nor the file launch happens.
                    return;
                }
            }
            else
            {
                customFilePath = string.Empty;
            }

            if (customFilePath != null && customFilePath != "" && !String.IsNullOrEmpty(customFilePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, @"Data exported successfully");
                // Process.Start on a file path opens it with the program the system links to its
                // extension.
                Process.Start(customFilePath);
            }
        }

    }
}
