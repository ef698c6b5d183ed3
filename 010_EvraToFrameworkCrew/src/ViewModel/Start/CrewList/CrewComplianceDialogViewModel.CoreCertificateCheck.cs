using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Data;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewComplianceDialogViewModel : BaseNavigationViewModel
    {
        #region Service Dates

        /// <summary>
        /// Brings a service period into the shape the compliance check takes: a period that began
        /// in the past is checked from today, and a sign-off before the sign-on is moved up to the
        /// sign-on. For example, sign-on 1 Jan (past) and sign-off 1 Jun give today and 1 Jun.
        /// </summary>
        public static void CorrectSignOnAndSignOffDates(ref DateTime? signOn, ref DateTime? signOff)
        {
            if (signOn.HasValue && signOn.Value.Date < DateTime.Today)
            {
                signOn = DateTime.Today;
            }

            if (signOn.HasValue && signOff.HasValue && signOff.Value.Date < signOn.Value.Date)
            {
                signOff = signOn;
            }
        }

        /// <summary>
        /// A crew member still on board (service status On Board) whose sign-off has not been
        /// brought up to date in the system (no date, or a date already past) is checked up to
        /// today. Any other sign-off date is returned as it is.
        /// </summary>
        public static DateTime? GetSignOffDateIfNotUpdatedInSystem(DateTime? signOff, int? sasId)
        {
            bool isOnBoard = sasId.HasValue && sasId.Value == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceStatus.OnBoard));

            if (isOnBoard && (!signOff.HasValue || signOff.Value.Date < DateTime.Today))
            {
                return DateTime.Today;
            }

            return signOff;
        }

        #endregion

        #region Statutory Flags

        /// <summary>
        /// Reads the statutory flag of every document type in the compliance outcomes. The map is
        /// rebuilt on each search; a cancelled call leaves it empty.
        /// </summary>
        private async Task GetStatutoryFlagForDocumentTypesAsync(CancellationToken token)
        {
            if (_complianceDetails != null && _complianceDetails.Outcomes != null && _complianceDetails.Outcomes.Any())
            {
                List<string> docIds = _complianceDetails.Outcomes
                    .Where(x => x != null && x.DocumentType != null && !string.IsNullOrWhiteSpace(x.DocumentType.Id))
                    .Select(x => x.DocumentType.Id)
                    .Distinct()
                    .ToList();

                _docStatutoryDetails.Clear();

                if (docIds.Any())
                {
                    List<CrewDocStatutoryDetail> docStatutoryDetails = null;
                    AddIsBusy();
                    try
                    {
                        docStatutoryDetails = await VMService.DataService.SSCrewingAPI.GetStatutoryFlagForDocumentTypes(docIds, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (docStatutoryDetails != null)
                    {
                        foreach (var detail in docStatutoryDetails)
                        {
                            _docStatutoryDetails[detail.DocId] = detail.IsStatutory;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the statutory flags read above onto the outcomes' document types. Document types
        /// with no flag returned keep the value the compliance result gave them.
        /// </summary>
        private void UpdateIsStatutoryFlag()
        {
            if (_complianceDetails != null && _complianceDetails.Outcomes != null && _docStatutoryDetails.Any())
            {
                foreach (var outcome in _complianceDetails.Outcomes)
                {
                    if (outcome != null && outcome.DocumentType != null && !string.IsNullOrWhiteSpace(outcome.DocumentType.Id)
                        && _docStatutoryDetails.ContainsKey(outcome.DocumentType.Id))
                    {
                        outcome.DocumentType.IsStatutory = _docStatutoryDetails[outcome.DocumentType.Id];
                    }
                }
            }
        }

        #endregion

        #region Core Certificate Check

        /// <summary>
        /// Loads the crew member's core certificates for the chosen rank. The search key is taken
        /// first, so a repeat of the same crew, rank and forward days is not sent again.
        /// </summary>
        private async Task SearchCoreCertificateAsync(CancellationToken token)
        {
            _lastCoreCertificateCheckSearchKey = BuildCoreCertificateCheckSearchKey();

            if (_crewDetails == null || string.IsNullOrWhiteSpace(_crewDetails.CrewId))
            {
                return;
            }

            List<BaselineComplianceDocumentResponse> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.ComplianceAPI.GetCrewBaselineCompliance(new BaselineComplianceCrewRequest
                {
                    CrewId = _crewDetails.CrewId,
                    RankId = CoreCertificateRnkId
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (CrewRecruitmentComplianceDocumentList == null)
            {
                return;
            }

            CrewRecruitmentComplianceDocumentList.Reset();

            if (response != null && response.Any())
            {
                // Rows are shown by template, then document, the latest update first, as the core
                // certificate tab shows them.
                CrewRecruitmentComplianceDocumentList.AddRange(response
                    .OrderBy(x => x.TemplateName).ThenBy(x => x.DocumentName).ThenByDescending(x => x.UpdatedOn)
                    .Select(x => new CrewRecruitmentComplianceDocumentDetailViewModel(new CrewRecruitmentComplianceDocumentDetail
                    {
                        DocumentTypeId = x.DocumentTypeId,
                        DocumentName = x.DocumentName,
                        TemplateId = (int)x.TemplateHeaderDetailId,
                        TemplateName = x.TemplateName,
                        NoOfAttachments = x.NoOfAttachments,
                        CrewDocumentId = x.CrewDocumentId,
                        DocumentNumber = x.DocumentNumber,
                        CountryId = x.CountryId,
                        CountryDescription = x.CountryDescription,
                        IssuedDate = x.IssuedDate,
                        ExpiryDate = x.ExpiryDate,
                        UpdatedBy = x.UpdatedBy,
                        UpdatedOn = x.UpdatedOn,
                        IsValidPrimary = x.IsValidPrimary,
                        DocMultipleAllowed = x.DocMultipleAllowed,
                        DocMultipleCountry = x.DocMultipleCountry,
                        DocWarningDaysInNumbers = x.DocWarningDaysInNumbers,
                        CrewDocCraStatus = x.CrewDocCraStatus,
                        DstId = x.DstId,
                        IsWaiver = x.IsWaiver,
                        WaiverExpiryDate = x.WaiverExpiryDate,
                        IsDocumentAllowWaiver = x.IsDocumentAllowWaiver
                    }, NavigationContext)));

                UpdateGroupByTemplate(IsGroupByTemplateSelected);
            }

            CalculateCoreCertificateCounts();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Counts the core certificates by status. With forward days on, a certificate valid today
        /// that expires within those days counts as expiring, not valid.
        /// </summary>
        private void CalculateCoreCertificateCounts()
        {
            var documents = CrewRecruitmentComplianceDocumentList != null
                ? CrewRecruitmentComplianceDocumentList.ToList()
                : new List<CrewRecruitmentComplianceDocumentDetailViewModel>();

            DateTime checkDate = DateTime.Today.AddDays(IsAddDays && AddDays.HasValue ? AddDays.Value : 0);

            CoreCertificateMissingCount = documents.Count(x => x.DocumentStatus == "Missing");
            CoreCertificateExpiredCount = documents.Count(x => x.DocumentStatus == "Expired");
            CoreCertificateExpiringCount = documents.Count(x => x.DocumentStatus == "Valid" && x.ExpiryDate.HasValue && x.ExpiryDate.Value.Date < checkDate);
            CoreCertificateValidCount = documents.Count(x => x.DocumentStatus == "Valid") - CoreCertificateExpiringCount;
        }

        /// <summary>
        /// Groups the core certificates by template name, or shows them flat.
        /// </summary>
        private void UpdateGroupByTemplate(bool groupByTemplate)
        {
            if (CrewRecruitmentComplianceDocumentList == null) return;

            CrewRecruitmentComplianceDocumentList.View.GroupDescriptions.Clear();

            if (groupByTemplate)
            {
                CrewRecruitmentComplianceDocumentList.View.GroupDescriptions.Add(new PropertyGroupDescription("TemplateName"));
            }
        }

        private bool CanExportCoreCertificate()
        {
            return CrewRecruitmentComplianceDocumentList != null && CrewRecruitmentComplianceDocumentList.Any();
        }

        /// <summary>
        /// Exports the core certificates to an Excel file, under the crew member's name and rank,
        /// and opens it.
        /// </summary>
        private void ExportCoreCertificate()
        {
            IWorkbookFormatProvider provider = new XlsxFormatProvider();
            var saveFileDialog = new System.Windows.Forms.SaveFileDialog
            {
                FileName = "Core Certificate Check_" + DateTime.Now.ToString("yyyyMMddHHmmssfff"),
                Filter = $"{null} Excel Files|*{provider.SupportedExtensions.First()}"
            };

            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            try
            {
                using (var stream = saveFileDialog.OpenFile())
                {
                    provider.Export(CreateCoreCertificateWorkbook(CrewRecruitmentComplianceDocumentList.ToList()), stream);
                }
            }
            catch (IOException ex)
            {
                ServiceLocator.Current.GetInstance<ILoggerService>().Error("The process cannot access the file because it is being used by another process.", ex.Message, ex);
                return;
            }

            Process.Start(saveFileDialog.FileName);
        }

        private Workbook CreateCoreCertificateWorkbook(List<CrewRecruitmentComplianceDocumentDetailViewModel> documentList)
        {
            var workbook = new Workbook();
            var worksheet = workbook.Worksheets.Add();
            var rowIndex = 0;

            var crewDetail = new Dictionary<string, string>
            {
                ["Crew Name"] = _crewDetails?.FullName,
                ["RANK"] = CoreCertificateCheckRankLookup?.SelectedItem?.Entity?.RankDescription
            };
            worksheet.AddExtraHeaderDetail(ref rowIndex, 0, 1, 2, crewDetail);
            rowIndex++;

            workbook.AddHeaderRow(worksheet, ref rowIndex, 0, new Dictionary<string, double>
            {
                ["DOCUMENT"] = 200,
                ["STATUS"] = 80,
                ["NUMBER"] = 150,
                ["COUNTRY"] = 60,
                ["ISSUED ON"] = 100,
                ["EXPIRY"] = 100,
                ["TEMPLATE NAME"] = 200,
                ["UPDATED BY"] = 150,
                ["UPDATED ON"] = 105
            });

            for (int i = 0; i < documentList.Count; i++)
            {
                var item = documentList[i];
                var row = rowIndex + i;
                worksheet.Cells[row, 0].SetValue(item.DocumentName ?? string.Empty);
                worksheet.Cells[row, 1].SetValue(item.DocumentStatus ?? string.Empty);
                worksheet.Cells[row, 2].SetValue(item.DocumentNumber ?? string.Empty);
                worksheet.Cells[row, 3].SetValue(item.CountryId ?? string.Empty);
                SetDateCell(worksheet, row, 4, item.IssuedDate);
                SetDateCell(worksheet, row, 5, item.ExpiryDate);
                worksheet.Cells[row, 6].SetValue(item.TemplateName ?? string.Empty);
                worksheet.Cells[row, 7].SetValue(item.UpdatedBy ?? string.Empty);
                SetDateCell(worksheet, row, 8, item.UpdatedOn);
            }

            return workbook;
        }

        private static void SetDateCell(Worksheet worksheet, int row, int column, DateTime? date)
        {
            worksheet.Cells[row, column].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
            if (date.HasValue)
            {
                worksheet.Cells[row, column].SetValue(date.Value.Date);
            }
        }

        #endregion
    }
}
