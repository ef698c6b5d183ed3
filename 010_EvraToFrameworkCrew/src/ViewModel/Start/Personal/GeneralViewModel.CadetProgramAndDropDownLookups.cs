/*
 * Loads the lookup lists, cadet program data, settings and attachments that back the view model's
 * drop-downs and flags, and holds a few helpers that keep related fields in step. Most loaders
 * follow one pattern: raise the busy counter, await a data service call with the caller's
 * cancellation token, swallow OperationCanceledException, lower the counter in finally, then
 * assign the result to a bound property. Many lookup loaders skip the call while their list
 * already holds items, so they act as a per-instance cache. Cadet program attachments are wrapped
 * in view models whose view and can-view delegates call back into this class, which downloads the
 * file and opens it. A message handler reloads the personal details when a change for the same
 * crew arrives.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Interactivity;
using System.Windows.Media.Media3D;
using Microsoft.Practices.Unity;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.Security;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.View.Start.Personal;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    public partial class GeneralViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region "Private methods"
        /// <summary>
        /// Releases the four cell lists by clearing them and then setting them to null; a list that
        /// is null or already empty is left exactly as it is, so an empty list stays non-null.
        /// </summary>
        private void ClearCellsList()
        {
            if (PlanningCellList != null && PlanningCellList.Any())
            {
                PlanningCellList.Clear();
                PlanningCellList = null;
            }
            if (MobilisationCellList != null && MobilisationCellList.Any())
            {
                MobilisationCellList.Clear();
                MobilisationCellList = null;
            }
            if (CMPCellsList != null && CMPCellsList.Any())
            {
                CMPCellsList.Clear();
                CMPCellsList = null;
            }
            if (RecruiterCellsList != null && RecruiterCellsList.Any())
            {
                RecruiterCellsList.Clear();
                RecruiterCellsList = null;
            }
        }

        private async Task FetchCadetProgramTypeAsync(string ccpId, CancellationToken token)
        {
            // AddIsBusy and RemoveIsBusy act as a pair, and the finally block keeps them balanced
            // even when the call is cancelled or throws, so the busy indicator cannot stay on.
            this.AddIsBusy();
            try
            {
                // On cancellation the assignment is skipped and the previous CadetProgramTypeList
                // stays in place; other exceptions still propagate after the finally block runs.
                CadetProgramTypeList = await VMService.DataService.SSCrewingAPI.GetCadetProgramTypes(ccpId, token);

            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        private async Task FetchCadetProgramAttachmentDetailsAsync(string cdtId, CancellationToken token)
        {
            // Needs both a cadet program id and a loaded crew entity with a crew id; otherwise
            // nothing is fetched and the attachment flag and list keep their current values.
            if (!string.IsNullOrWhiteSpace(cdtId) && Parameter != null && Parameter.Entity != null && !string.IsNullOrWhiteSpace(Parameter.Entity.CrewId))
            {
                List<CrewScannedDocDetails> documentList = null;
                this.AddIsBusy();
                try
                {
                    // Asks for the crew's scanned documents in the cadet program PDF category,
                    // matched on the single given cadet program id; ClouduploadStatus is left null
                    // in the request.
                    documentList = await VMService.DataService.CrewingDataserviceAPI.GetCrewScannedDocsByCrewId(new GetCrewScannedDocsByCrewIdRequest
                    {
                        CrewId = Parameter.Entity.CrewId,
                        MatchedIds = new List<string>() { cdtId },
                        DocumentCategoryType = DataServices.Shared.Enumerations.Document.DocumentCategory.CrewCadetProgramPdf,
                        ClouduploadStatus = null
                    }, token);

                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }
                // An empty or cancelled result does not reset IsCadetProgramAttachmentPresent or
                // CadetProgramAttachments, so values from an earlier load remain.
                if (documentList != null && documentList.Any())
                {
                    IsCadetProgramAttachmentPresent = true;
                    // Newest scan comes first. Each row gets the two delegates below, so the row's
                    // view command and its enabled state are decided by this view model, not by
                    // the row.
                    CadetProgramAttachments = documentList.OrderByDescending(x => x.ScannedDate).Select(x => new CrewScannedDocDetailsViewModel(x, NavigationContext,false,true)
                    {
                        ViewAttachment = OnViewAttachmentRequested,
                        CanViewAttachment = OnCanViewAttachmentRequested
                    }).ToList();
                }

            }
        }

        private bool OnCanViewAttachmentRequested(CrewScannedDocDetailsViewModel selectedItem)
        {
            // Viewing is allowed only when the module grants the permission behind this security
            // key and the row has an entity; the key check is evaluated before the null checks.
            return VMService.ModuleService.GetSecurityKey("Crew", "D215852F-5BE6-4F71-8C2C-F103C5029C3A").Permission && selectedItem != null && selectedItem.Entity != null;
        }

        #region V2-2578
        /// <summary>
        /// Async void because it is used as a delegate from the attachment rows; exceptions other
        /// than cancellation therefore escape to the caller's synchronisation context.
        /// </summary>
        private async void OnViewAttachmentRequested(CrewScannedDocDetailsViewModel selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                // Closes the attachment popup first, then cancels any operation still running on
                // the shared token and starts a fresh one, so a previous download is abandoned
                // before this one starts.
                IsCadetProgramAttachmentPopupOpen = false;
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                string documentPath = null;
                this.AddIsBusy();
                try
                {
                    // The download returns a local file path; on cancellation documentPath stays
                    // null and the method ends without any message.
                    documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest()
                    {
                        EttId = selectedItem.ScannedDocumentId,
                        EtxId = selectedItem.EntityTableId
                    }, null, token);

                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }
                if (!string.IsNullOrWhiteSpace(documentPath))
                {
                    // The path is checked on disk because a returned path does not guarantee the
                    // file was written; a missing file produces a warning alert instead of a
                    // failed launch.
                    if (File.Exists(documentPath))
                    {
                        Process pr = new Process();
                        pr.StartInfo.FileName = documentPath;

                        // The file path is started as the process itself, so the operating system
                        // opens it with whatever program is associated with its type; ErrorDialog
                        // asks Windows to show its own error dialog if that fails.
                        pr.StartInfo.ErrorDialog = true;

                        pr.Start();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Sorry! Document view unavailable as this file does not exist.");
                    }
                }
            }

        }
        #endregion

        /// <summary>
        /// Loads only while the list is null, so an empty list from an earlier call counts as
        /// loaded, unlike the title, gender and similar loaders that retry on an empty list.
        /// </summary>
        private async Task SetCadetStudyStageListAsync(CancellationToken token)
        {
            if (CadetStudyStageList == null)
            {
                this.AddIsBusy();
                try
                {
                    CadetStudyStageList = await VMService.DataService.SSSharedAPI.GetAttributeDefKeyValue(AttributeDefKeyName.CrewCadetProgramType.GetKeyValue(), token);

                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Fetches titles only when the list is null or empty; no busy indicator is raised here,
        /// and a cancelled call leaves the list unchanged. The gender, marital status, contract
        /// type, agent, employment and boiler suit loaders below use the same cache check.
        /// </summary>
        public async Task GetCrewTitle(CancellationToken token)
        {
            if (CrewTitleList == null || (CrewTitleList != null && !(CrewTitleList.Any())))
            {
                try
                {
                    var titleList = await VMService.DataService.CrewingDataserviceAPI.GetCrewTitle(token);
                    CrewTitleList = titleList;
                }
                catch (OperationCanceledException)
                { }
            }
        }

        public async Task GetCrewGender(CancellationToken token)
        {
            if (GenderList == null || (GenderList != null && !(GenderList.Any())))
            {
                try
                {
                    var genderList = await VMService.DataService.CrewingDataserviceAPI.GetCrewGender(token);
                    GenderList = genderList;
                }
                catch (OperationCanceledException)
                { }
            }
        }

        public async Task GetCrewMartialStatus(CancellationToken token)
        {
            if (MaritalStatusList == null || (MaritalStatusList != null && !(MaritalStatusList.Any())))
            {
                try
                {
                    var maritalStatusList = await VMService.DataService.CrewingDataserviceAPI.GetCrewMartialStatus(token);
                    MaritalStatusList = maritalStatusList;
                }
                catch (OperationCanceledException)
                { }
            }
        }
        /// <summary>
        /// Builds the nationality list with the preferred nationalities placed at the top. The
        /// fetch result starts as an empty list, so a cancelled call falls through to the else
        /// branch instead of failing on null.
        /// </summary>
        public async Task GetNationality(CancellationToken token)
        {
            if (NationalityList == null || (NationalityList != null && !(NationalityList.Any())))
            {
                var allNationalities = new List<Lookup>();
                try
                {
                    allNationalities = await VMService.DataService.CrewingDataserviceAPI.GetNationalities(token);
                }
                catch (OperationCanceledException)
                { }
                if (allNationalities != null && allNationalities.Any())
                {
                    // count gives each preferred value the next index, keeping enum order. With
                    // two enum values A and B, A goes to index 0 and B to index 1, and the fetched
                    // nationalities follow. These are added rather than moved, so a matching
                    // fetched entry stays further down as well.
                    int count = 0;
                    foreach (PreferredNationalities x in EnumsHelper.GetValues<PreferredNationalities>())
                    {
                        allNationalities.Insert(count++, new Lookup()
                        {
                            Identifier = x.GetKeyValue(),
                            Description = x.GetDescription()
                        });
                    }
                    NationalityList = allNationalities;
                }
                else if (NationalityList != null)
                {
                    NationalityList.Clear();
                }
            }
        }
        private async Task  GetCountriesForDropdown(CancellationToken cancelToken)
        {
            if (Countries == null || (Countries != null && !(Countries.Any())))
            {
                try
                {
                    // Countries are fetched once and reused while the list holds any items.
                    var countries = await VMService.DataService.SSSharedAPI.GetCountriesForLookup(string.Empty, "", false, cancelToken);
                    Countries = countries;
                }
                catch (OperationCanceledException)
                { }
            }
        }

        /// <summary>
        /// Needs a loaded crew with a crew id; the result is kept in _activePromotionRecord rather
        /// than a bound property.
        /// </summary>
        public async Task GetActivePromotionAsync(CancellationToken token)
        {
            if (Parameter != null && Parameter.Entity != null && !string.IsNullOrWhiteSpace(Parameter.Entity.CrewId))
            {
                this.AddIsBusy();
                try
                {
                    _activePromotionRecord = await VMService.DataService.CrewingDataserviceAPI.GetCrewActivePromotionRankByCrewId(Parameter.Entity.CrewId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();

                    // This check sits in finally, so it also runs after a cancellation or a
                    // failure. In that case it uses whatever record the field held before, and it
                    // runs after the busy counter is lowered.
                    if(_activePromotionRecord != null && _activePromotionRecord.IsActivePromotion)
                    {
                        DisplayActivePromotionPrompt();
                    }
                }
            }
        }
        private async Task GetDefaultRecruitmentStatus(CancellationToken token)
        {
            Dictionary<string, string> settings = null;
            this.AddIsBusy();
            try
            {
                // One call reads all three global settings as key/value pairs; on cancellation
                // settings stays null and none of the three fields change.
                settings = await VMService.DataService.CrewingDataserviceAPI.GetGlobalSettingsInKeyValuePair(new List<string>() { "GBL_CRW_DefaultRecruitmentStatusForNewCrew", "GBL_CRW_JoinedGroupAllowedFutureDays", "GBL_CRW_OwnerStartAllowedFutureDays" }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
            if (settings != null)
            {
                string value = settings.TryGetValueCustom("GBL_CRW_DefaultRecruitmentStatusForNewCrew");
                int temp;
                // A value that does not parse as an integer gives a default recruitment status of
                // 0.
                _defaultRecruitmentStatus = int.TryParse(value, out temp) ? temp : 0;

                value = settings.TryGetValueCustom("GBL_CRW_JoinedGroupAllowedFutureDays");
                // The allowed future date is now plus the configured number of days, time of day
                // included; for example "5" gives five days from this moment, and an unparsable
                // value gives the current moment.
                JoinedGroupAllowedFutureDate = int.TryParse(value, out temp) ? DateTime.Now.AddDays(temp) : DateTime.Now;

                value = settings.TryGetValueCustom("GBL_CRW_OwnerStartAllowedFutureDays");
                OwnerStartAllowedFutureDate = int.TryParse(value, out temp) ? DateTime.Now.AddDays(temp) : DateTime.Now;
            }
        }

        private async Task GetRestrictCMPAttributeDefAsync(CancellationToken token)
        {
            // The restricted rank categories are fetched once; a null or empty cache triggers a
            // new fetch.
            if (_restrictCMPRankCategories != null && _restrictCMPRankCategories.Any())
            {
                return;
            }
            this.AddIsBusy();
            try
            {
                _restrictCMPRankCategories = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("CmpCellRestrictedRankCategories",  token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Fetches on every call. The list is sorted by attribute description, and an empty or
        /// cancelled result leaves the previous PartnerInstituteList in place.
        /// </summary>
        private async Task GetPartnerInstituteListAsync(CancellationToken token)
        {
            List<TableAttribute> partnerInstitutes = null;
            this.AddIsBusy();
            try
            {
                partnerInstitutes = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("PartnerInstitute", token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (partnerInstitutes != null && partnerInstitutes.Any())
            {
                PartnerInstituteList = partnerInstitutes.OrderBy(c=>c.AttributeDescription).ToList();
            }
        }

        /// <summary>
        /// Returns 0 unless both dates are set. The whole days between endDate (date part only) and
        /// startDate, time included, are multiplied by the constant and truncated toward zero; for
        /// example 7305 days gives 20.0004, which becomes 20. When startDate is earlier the result
        /// is negative.
        /// </summary>
        private int NumberOfYearsCalculator(DateTime? startDate, DateTime? endDate)
        {
            if(startDate.HasValue && endDate.HasValue)
            {
                return Convert.ToInt32(Math.Truncate(startDate.Value.Subtract(endDate.Value.Date).TotalDays * 0.0027379092633269355));
            }
            return 0;
        }

        /// <summary>
        /// Before saving, keeps only one way of naming the institute: a partner institute clears
        /// the free-text name, otherwise the partner id and the selection are cleared. A null
        /// CrewEducationDetails leaves everything untouched.
        /// </summary>
        private void SetPartnerIntituteDetailsForSave()
        {
            if (CrewEducationDetails != null && IsPartnerInstitute)
            {
                CrewEducationDetails.CedName = null;
            }
            else if(CrewEducationDetails != null && !IsPartnerInstitute)
            {
                CrewEducationDetails.CedPartnerInstituteId = null;
                SelectedPartnerInstitute = null;
            }
        }

        private void UpdateContractType()
        {
            // Both flags are reset first so at most one is true afterwards; no selection, or a
            // contract type that is neither direct nor third-party agent, leaves both false.
            IsThirdPartyAgent = false;
            IsDirectEmployment = false;
            if (SelectedContractType != null)
            {
                if (SelectedContractType.Identifier.Equals(CrewEmploymentType.Direct.GetKeyValue()))
                {
                    IsDirectEmployment = true;
                }
                else if (SelectedContractType.Identifier.Equals(CrewEmploymentType.ThirdPartyAgent.GetKeyValue()))
                {
                    IsThirdPartyAgent = true;
                }
            }
        }

        public async Task FillContractTypes(CancellationToken token)
        {
            if ((ContractTypeList == null) || (ContractTypeList != null && !(ContractTypeList.Any())))
            {
                try
                {
                    var contractTypeList = await VMService.DataService.CrewingDataserviceAPI.GetServiceContractType(false, token);
                    ContractTypeList = contractTypeList;
                }
                catch (OperationCanceledException)
                { }
            }
        }

        /// <summary>
        /// Returns null when the search is cancelled, so callers must handle a null list as well as
        /// an empty one.
        /// </summary>
        async Task<List<CrewTrainingMatrixTemplate>> SearchTrainingMatrixTemplatesAsync(TrainingMatrixTemplateSearchRequest request, CancellationToken token)
        {
            List<CrewTrainingMatrixTemplate> response = null;
            this.AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.SearchTrainingMatrixTemplates(request, token);
            }
            catch (OperationCanceledException) { }

            finally
            {
                this.RemoveIsBusy();
            }
            return response;
        }

        public async Task GetThirdPartyAgent(CancellationToken token)
        {
            if ((ThirdPartyAgentList == null) || (ThirdPartyAgentList != null && !(ThirdPartyAgentList.Any())))
            {
                try
                {
                    // Third-party agents are companies of the ThirdPartyAgent company type.
                    var thirdPartyAgentList = await VMService.DataService.ShipsureMaintainerService.GetCompanyByType(new List<string>() { CompanyTypeEnum.ThirdPartyAgent.GetKeyValue() }, token);
                    ThirdPartyAgentList = thirdPartyAgentList;
                }
                catch (OperationCanceledException) { }
            }
        }

        public async Task GetDirectEmployment(CancellationToken token)
        {
            if ((DirectEmploymentList == null) || (DirectEmploymentList != null && !(DirectEmploymentList.Any())))
            {
                try
                {
                    // The direct employment list is filled with companies of the Owner company
                    // type.
                    var directEmploymentList = await VMService.DataService.ShipsureMaintainerService.GetCompanyByType(new List<string>() { CompanyTypeEnum.Owner.GetKeyValue() }, token);
                    DirectEmploymentList = directEmploymentList;
                }
                catch (OperationCanceledException) { }
            }
        }

        /// <summary>
        /// Message handler, so it is async void. It reacts only to a change for the crew shown
        /// here, reuses the current token instead of creating a new one, and reapplies details only
        /// after the reload finishes.
        /// </summary>
        private async void CrewPersonalDetailsUpdated(EntityChangedMessage<CrewServicePlannedDetail> Message)
        {
            if (CrewPersonalDetails != null && Message != null && Message.Entity != null &&
                CrewPersonalDetails.CrwId == Message.Entity.CrewId)
            {
                var token = GetCurrentCancellationToken();
                var crewEntity = await GetCrewPersonalDetailsAsync(token);
                await SetCrewPersonalDetailsAsync(crewEntity, token);
            }
        }

        public async Task GetCrewBoilerSuitDetails(CancellationToken token)
        {
            if ((BoilerSuitSizeList == null) || (BoilerSuitSizeList != null && !(BoilerSuitSizeList.Any())))
            {
                try
                {
                    // Boiler suit sizes come from the crew API and are cached while the list has
                    // items.
                    BoilerSuitSizeList = await VMService.DataService.CrewAPI.GetCrewBoilerSuitTypes(token);
                }
                catch (OperationCanceledException) { }
            }
        }

        private async Task GetPlanningFleetList(CancellationToken token)
        {
            // Runs only while the list is null. The empty collection is assigned before the await,
            // so a second call during the fetch finds it non-null and returns at once.
            if (PlanningFleetList == null)
            {
                List<Lookup> data = null;
                PlanningFleetList = new SpecialisedObservableCollection<FleetDetailViewModel>();
                this.AddIsBusy();
                try
                {
                    data = await VMService.DataService.CrewingDataserviceAPI.GetVesselGroupsforMyGroups(FleetType.Visibility , string.Empty, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }
                if (data != null && data.Any())
                {
                    // Each fleet lookup becomes a FleetDetailViewModel whose identifier and name
                    // come from the lookup's Identifier and Description.
                    PlanningFleetList.AddRange(data.Select(x =>
                                                new FleetDetailViewModel(new FleetDetail
                                                {
                                                    FleetIdentifier = x.Identifier,
                                                    FleetName = x.Description
                                                }
                                                , NavigationContext)).ToList());
                }
                else
                {
                    PlanningFleetList.Clear();
                }
                // ToSearchFleetText is raised after the list is filled or emptied, so its bindings
                // refresh with the final contents.
                RaisePropertyChanged(() => ToSearchFleetText);
            }
        }

        private async Task SetVesselByPoolIdAsync(string crewPoolId, CancellationToken token)
        {
            List<Lookup> data = new List<Lookup>();
            // A new empty collection replaces VesselList before the fetch, so bound views show no
            // vessels while loading, and show none after a cancelled or empty result.
            VesselList = new SpecialisedObservableCollection<VesselMasterDetailViewModel>();
            this.AddIsBusy();
            try
            {
                // Vessels are looked up for the given crew pool treated as a group pool; each
                // lookup becomes a vessel view model with its Identifier as id and its Description
                // as name.
                data = await VMService.DataService.CrewingDataserviceAPI.GetVesselsByCrewPoolId(crewPoolId, CrewPoolType.GroupPool, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
            if (data != null && data.Any())
            {
                VesselList.AddRange(data.Select(x =>
                                            new VesselMasterDetailViewModel(new VesselMasterDetail
                                            {
                                                VesselId = x.Identifier,
                                                VesselName = x.Description
                                            }, NavigationContext)).ToList());
            }
            else
            {
                VesselList.Clear();
            }
        }
        #endregion



    }
}
