/*
 * Loads the crew list for a selected vessel, exports it to an Excel workbook, and toggles two
 * per-berth flags, "reliever not required" and external recruitment. Refresh copies vessel and
 * user settings from the hierarchy item, then loads colour codes and modules. For a leaf vessel it
 * also loads departments, rank categories and the crew list for today. The export and the berth
 * actions read the same selected row and collections. Every asynchronous load or save first
 * cancels the previous cancellation token and creates a new one, so a newer request supersedes an
 * older one that is still running.
 */
#region Referenced Namespaces

using GalaSoft.MvvmLight.Messaging;

using Microsoft.Practices.ServiceLocation;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.CrewSearch;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using System.Diagnostics;
using EvraTo.Framework.Crew.ViewModel.Start.Recruitment;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Helper;
using CrewListDetailViewModel = EvraTo.Framework.Crew.ViewModel.EntityWrapper.CrewListDetailViewModel;
using EnumMetadataExtensions = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions;

#endregion Referenced Namespaces

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewListTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        #region Override Methods

        /// <summary>
        /// Runs as async void, so callers cannot await it and exceptions are not returned to them.
        /// _initialised stays false until every await below has finished, and is set back to true
        /// even when the parameter or its entity is null.
        /// </summary>
        public override async void Refresh(UserVesselHierarchyItem parameter)
        {
            _initialised = false;
            if (parameter != null && parameter.Entity != null)
            {
                _vesselHierarchyItem = parameter;
                // Vessel fields are copied from the hierarchy item before any fetch, so the
                // requests below use the newly selected vessel.
                SetViewModel();
                IsShowFilter = false;
                _vesselId = parameter.Entity.Identifier;
                _vesselName = parameter.Entity.DisplayText;
                _vesselType = parameter.Entity.VesselGenType;
                UserBerthAccessList = parameter.UserBerthAccessRightsList != null ? parameter.UserBerthAccessRightsList : null;
                IsUserTPAOrClient = parameter.IsUserTPAOrClient;
                VesselBudgetCount = parameter.VesselBudgetCount;
                VesselBudgetDetails = parameter.VesselBudgetDetails;
                // Lets the item refresh its Gantt preferences before they are read on the next
                // line, so the tab picks up current values.
                if (parameter.UpdateGanttViewUserPreferences != null)
                {
                    parameter.UpdateGanttViewUserPreferences();
                }

                _ganttViewUserPreferences = parameter.GanttViewUserPreferences;
                FetchAdditionalColumnSelection();
                // Cancels fetches still running from an earlier refresh before the new token is
                // shared by every await in this call.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                await Task.WhenAll(FetchCrwRequirementStatusColorCodesAsync(token),
                    GetModulesListAsync(token));
                // The details view is created only once and reused on later refreshes.
                if (DetailsView == null)
                {
                    DetailsView = new CrewMemberSearchDetailsViewModel(NavigationContext, isVisible: false);
                }
                var vesselinfo = parameter.Entity;
                // Only a vessel with no children loads a crew list; for a parent node the grid is
                // not reloaded here.
                if (vesselinfo != null && vesselinfo.HasChildren == false)
                {
                    // The filter is shown only when the vessel's type text equals the cached
                    // description of the LRMV group.
                    IsShowFilter = vesselinfo.VesselGenType == EnumMetadataExtensions.GetCachedDescription(VesselGenGroupType.LRMV);
                    CrewListRequest.VesselId = vesselinfo.Identifier;
                    // Builds today's date at midnight, so the list starts from the start of the
                    // current day.
                    CrewListRequest.FromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day);
                    IsRangeSelected = false;
                    CrewListHeaderDetails = CrewListHeader + Convert.ToDateTime(CrewListRequest.FromDate).ToString(Constants.ApplicationDateFormat);
                    // Departments and rank categories are fetched in parallel, and both finish
                    // before the crew list is requested.
                    await Task.WhenAll(GetDepartmentsDetailsAsync(token), GetRankCategorysDetailsAsync(token));
                    await GetCrewListDetailsAsync(token);
                }
            }
            _initialised = true;
            UpdateCanShowLastSyncDate();
            base.Refresh(parameter);
        }

        protected override void OnSelected()
        {
            // SetViewModel runs on each selection as well as on refresh, after the base class has
            // handled the selection.
            base.OnSelected();
            SetViewModel();
        }

        #endregion Override Methods

        #region Command

        public void ExportGrid()
        {
            // Nothing is exported when the visible collection is null or empty, matching
            // CanExportGrid.
            if (CrewListDetailsCollection != null && CrewListDetailsCollection.Any())
            {
                ProcessCrewListExport(CrewListDetailsCollection.Select(x => x.Entity).ToList());
                // The workbook is built from _allCrewListDetailsCollection, not from the visible
                // rows. It is written only if that collection is non-empty after
                // ProcessCrewListExport has run.
                if (_allCrewListDetailsCollection != null && _allCrewListDetailsCollection.Any())
                {
                    Export(_allCrewListDetailsCollection);
                }
            }
        }

        private bool CanExportGrid()
        {
            return CrewListDetailsCollection != null && CrewListDetailsCollection.Any();
        }
        private void Export(List<CrewListDetailViewModel> crewListDetails)
        {
            // Switches the thread culture to the grid's language for the workbook build;
            // RestoreCulture below puts the previous culture back.
            SetCulture();
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            string customFilePath = string.Empty;
            // The file name is vessel name, report description and a 17-digit timestamp running
            // from year to milliseconds, so repeated exports get different names.
            var fileparam = new FileDialogParameters(false)
            {
                FileName = _vesselName + "_" +  CrewFunctions.CrewListReport.GetCachedDescription() + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff"),
                Filter = string.Format("{0} Excel Files|*{1}", null, formatProvider.SupportedExtensions.First())
            };

            // customFilePath is read right after this call, so a path is seen only if the callback
            // has already run by then. A cancelled dialog (false or null result) leaves the path
            // empty.
            VMService.DialogService.SaveFileDialog(fileparam, new Action<bool?, FileDialogParameters>((res, param) =>
            {
                if (res.HasValue && res.Value)
                {
                    customFilePath = param.FileName;
                }
            }));
            // An empty or whitespace path means the user chose no file, and nothing is written.
            if (string.IsNullOrWhiteSpace(customFilePath) == false)
            {
                try
                {
                    using (FileStream stream = File.Create(customFilePath))
                    {
                        var wb = CreateWorkbook(crewListDetails);
                        formatProvider.Export(wb, stream);
                    }

                }
                catch (IOException ex)
                {
                    // On an I/O failure the error is logged and the method returns at once, so no
                    // success alert is shown and the file is not opened.
                    ServiceLocator.Current.GetInstance<ILoggerService>().Error("The process cannot access the file because it is being used by another process.", ex.Message, ex, false, "");
                    return;
                }
            }
            else
            {
                customFilePath = string.Empty;
            }
            RestoreCulture();

            // Confirms the export and opens the saved file with the application associated with
            // its extension.
            if (customFilePath != null && string.IsNullOrEmpty(customFilePath) == false)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully");
                System.Diagnostics.Process.Start(customFilePath);
            }
        }
        private bool CanRelieverNotRequired()
        {
            // Enabled only for a single selected berth that has an SvlId, and not for TPA users.
            return CrewListDetailViewModelSelected != null && OnlyOneBerthSelected() && !(string.IsNullOrWhiteSpace(CrewListDetailViewModelSelected.SvlId)) && CrewListDetailViewModelSelected != null && CrewListDetailViewModelSelected.IsUserTPA == false;    
        }

        private void RelieverNotRequired()
        {
            if (CrewListDetailViewModelSelected != null)
            {
                // These guards apply only when turning the flag on. A berth with a pending
                // recruitment or pending approval status, or marked as external recruitment, is
                // refused with a warning and nothing is saved. Turning the flag off is never
                // blocked here.
                if (!CrewListDetailViewModelSelected.IsRelieverNotRequired && CrewListDetailViewModelSelected.CrewRequirementStatus.HasValue &&
                    (CrewListDetailViewModelSelected.CrewRequirementStatus.ToString() == EnumMetadataExtensions.GetCachedKey(RecruitmentStatus.PendingRecruitment)
                     || CrewListDetailViewModelSelected.CrewRequirementStatus.ToString() == EnumMetadataExtensions.GetCachedKey(RecruitmentStatus.PendingApproval)))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "You cannot mark this berth as reliever not required as there is currently an active recruitment request against this berth.\nTo proceed, please cancel the requisition first and try again.");
                    return;
                }
                else if (!CrewListDetailViewModelSelected.IsRelieverNotRequired && CrewListDetailViewModelSelected.IsExternalRecruitement)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "You cannot mark this berth as Reliever Not Required because it is currently marked as External Recruitment.\nTo proceed, please cancel the requisition first and try again.");
                    return;
                }
            }

            var budgetedCrewDetailViewModel = new BudgetedCrewListDetailViewModel(NavigationContext, isNew: false);
            if (CrewListDetailViewModelSelected != null && CrewListDetailViewModelSelected.Entity != null && !(string.IsNullOrWhiteSpace(CrewListDetailViewModelSelected.Entity.SvlId)) && OnlyOneBerthSelected())
            {
                // Flips the row's flag in place and copies the new value, the SvlId and the
                // external-recruitment flag into the view model that is saved.
                CrewListDetailViewModelSelected.Entity.IsRelieverNotRequired = !(CrewListDetailViewModelSelected.Entity.IsRelieverNotRequired);
                budgetedCrewDetailViewModel.SvlId = CrewListDetailViewModelSelected.Entity.SvlId;
                budgetedCrewDetailViewModel.IsRelieverNotRequired = CrewListDetailViewModelSelected.Entity.IsRelieverNotRequired;
                budgetedCrewDetailViewModel.IsExternalRecruitement = CrewListDetailViewModelSelected.Entity.IsExternalRecruitement;
            }

            // The save is started without awaiting it, so this command returns before the service
            // replies.
            _ = this.SaveBudgetedBerth(budgetedCrewDetailViewModel);
        }

        private bool CanExternalRecruitment()
        {
            // Requires a single selected berth with an SvlId and no TBA slot name.
            return 
                CrewListDetailViewModelSelected != null && OnlyOneBerthSelected() && 
                !(string.IsNullOrWhiteSpace(CrewListDetailViewModelSelected.SvlId)) &&
                string.IsNullOrWhiteSpace(CrewListDetailViewModelSelected.TBASlotName);
        }

        private void ExternalRecruitment()
        {
            if (this.CrewListDetailViewModelSelected != null && this.CrewListDetailViewModelSelected.Entity != null && !(string.IsNullOrWhiteSpace(this.CrewListDetailViewModelSelected.Entity.SvlId)) && OnlyOneBerthSelected())
            {
                var entity = this.CrewListDetailViewModelSelected.Entity;
                // The flag is flipped before any confirmation. For example, false becomes true, so
                // the dialog asks about "External Recruitment".
                entity.IsExternalRecruitement = !entity.IsExternalRecruitement;

                var vm = new BudgetedCrewListDetailViewModel(NavigationContext, isNew: false)
                {
                    SvlId = entity.SvlId,
                    IsExternalRecruitement = entity.IsExternalRecruitement
                };

                // A berth without "reliever not required" is saved straight away. Otherwise the
                // two flags would conflict, so the user must confirm first.
                if (!entity.IsRelieverNotRequired)
                    this.SaveBudgetedBerth(vm);
                else
                {
                    VMService.DialogService.Confirm(new DialogParameters
                    {
                        Content = $"The selected berth is marked as \"Reliever not required\". Do you still wish to mark the berth as {(entity.IsExternalRecruitement ? "External Recruitment" : "Internal Recruitment")}?, the berth will be automatically unmarked from \"Reliever not required\"",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = (isConfirmed) =>
                        {
                            // Yes clears "reliever not required" on both the row and the saved
                            // model. No flips the external flag back, restoring the row's original
                            // value without saving.
                            if (isConfirmed == true)
                            {
                                entity.IsRelieverNotRequired = false;
                                vm.IsRelieverNotRequired = false;
                                this.SaveBudgetedBerth(vm);
                            }
                            else
                                entity.IsExternalRecruitement = !entity.IsExternalRecruitement;
                        }
                    });
                }
            }
        }
        #endregion Command

        #region Private Methods
        private async Task SaveBudgetedBerth(BudgetedCrewListDetailViewModel budgetedCrewDetail)
        {
            // Cancels any earlier save or load still running, so only the latest request keeps a
            // live token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // The busy count is raised here and lowered in the finally block, so it stays balanced
            // even when the call is cancelled or fails.
            AddIsBusy();
            List<BudgetedCrewListDetail> listBudgetedCrewList = new List<BudgetedCrewListDetail>() { budgetedCrewDetail.Entity };
            UpdateResponse<List<string>> result = null;
            if (listBudgetedCrewList != null && listBudgetedCrewList.Any())
            {
                try
                {
                    result = await this.VMService.DataService.CrewingDataserviceAPI.SaveBudgetedCrewList(new SaveBudgetedCrewListRequest
                    {
                        BudgetedCrewListDetails = listBudgetedCrewList,
                        RecordsToBeAdded = 1,
                        IsEditFromCrewList = true
                    }, token: token);
                }
                catch (OperationCanceledException)
                {
                    //Continue
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            if (result != null && result.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Success! This budgeted berth has been saved.");
                // Messenger.Default.Send delivers to recipients synchronously, so the flag is true
                // only while they handle this update. It signals that the crew list need not be
                // reloaded for this change.
                budgetedCrewDetail.SkipCrewListRefresh = true;
                var entityList = new List<BudgetedCrewListDetailViewModel>() { budgetedCrewDetail };
                Messenger.Default.Send(new EntityChangedMessage<List<BudgetedCrewListDetailViewModel>>(entityList, ChangeTypes.Updated, this.NavigationContext.ID));
                budgetedCrewDetail.SkipCrewListRefresh = false;
            }
            else
            {
                // Shown both when the service reports failure and when no result came back.
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Sorry! This budgeted berth has been not been saved.");
            }
        }

        private void SetCulture()
        {
            // Cleared first, so a stale culture from an earlier export is never restored.
            _cultureToRestore = null;
            if (_dataGrid != null && _dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo culture = null;
                culture = _dataGrid.Language.GetSpecificCulture();
                // The current culture is saved and replaced only when its name differs, ignoring
                // case. For example, a thread in "en-US" with the grid in "de-DE" is switched and
                // remembered. A thread already in "de-DE" is left alone, and RestoreCulture then
                // does nothing.
                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, culture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = culture;
                }
            }
        }

        private void RestoreCulture()
        {
            // Restores at most once, because the saved culture is cleared after use.
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }
        #endregion Private Methods
    }
}
