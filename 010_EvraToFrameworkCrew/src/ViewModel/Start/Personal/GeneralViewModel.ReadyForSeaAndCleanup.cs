/*
 * Computes a ready-for-sea date from education and cadet program data, and tears down this tab's
 * view model state when it closes. UpdateReadyForSea writes into CadetProgramDetails. Cleanup
 * later unsubscribes, cleans and nulls that object, so a later update finds no cadet details and
 * does nothing. Cleanup empties each list before dropping it and calls Cleanup on child objects
 * that have one. It removes property and collection handlers before cleaning or clearing what they
 * listen to, unregisters from the messenger, and ends with the base cleanup.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.VLoyalty;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.Personal;
using System.ComponentModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.Personal;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    public partial class GeneralViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// Recomputes the ready-for-sea date only while _isInitialLoad is true and cadet details
        /// exist; otherwise the stored CdtReadyForSea is left as it is.
        /// </summary>
        private void UpdateReadyForSea()
        {
            // Only CadetProgramDetails needs a guard here, because the expression below reads the
            // education details and the program type through null-safe checks.
            if (_isInitialLoad && CadetProgramDetails != null)
            {
                // Ready date is the education start date plus the program's sea-time in months,
                // e.g. start plus 18 months. A missing start date or program type clears the date
                // to null. A program with no sea-time adds 0 months, so the date equals the start
                // date. AddMonths clamps the day, so a start on the 31st plus 6 months can land on
                // the 30th.
                CadetProgramDetails.CdtReadyForSea =
                    CrewEducationDetails?.CedStartDate is DateTime d && SelectedCadetProgramType != null
                        ? d.AddMonths(SelectedCadetProgramType.SeatimeInMonths.GetValueOrDefault(0))
                        : (DateTime?)null;
            }
        }

        /// <summary>
        /// Empties and drops every lookup list and child view model so this tab holds no data once
        /// closed. Each block checks for null first, so running it on a partly loaded tab, or
        /// reaching a field that is already gone, does nothing.
        /// </summary>
        public override void Cleanup()
        {
            // Each list is emptied before its reference is dropped, so anything else still holding
            // the same list object sees it empty rather than keeping its old rows.
            if (TechnicalOfficeList != null)
            {
                TechnicalOfficeList.Clear();
                TechnicalOfficeList = null;
            }
            if (CrewingOfficeList != null)
            {
                CrewingOfficeList.Clear();
                CrewingOfficeList = null;
            }
            if (RegionalOfficeList != null)
            {
                RegionalOfficeList.Clear();
                RegionalOfficeList = null;
            }

            // The third-party agent and direct employment lists are released here first, so the
            // blocks further down that name them again find null.
            if (ThirdPartyAgentList != null)
            {
                ThirdPartyAgentList.Clear();
                ThirdPartyAgentList = null;
            }
            if (DirectEmploymentList != null)
            {
                DirectEmploymentList.Clear();
                DirectEmploymentList = null;
            }

            // The gender, marital status and title lookups follow the same empty-then-drop
            // pattern. A list that was never loaded is null and is skipped.
            if (GenderList != null)
            {
                GenderList.Clear();
                GenderList = null;
            }
            if (MaritalStatusList != null)
            {
                MaritalStatusList.Clear();
                MaritalStatusList = null;
            }
            if (CrewTitleList != null)
            {
                CrewTitleList.Clear();
                CrewTitleList = null;
            }
            // This is a private field, so it is cleared and dropped directly, with no property
            // setter involved.
            if (_crewFieldColumnList != null)
            {
                _crewFieldColumnList.Clear();
                _crewFieldColumnList = null;
            }
            if (Days != null)
            {
                Days.Clear();
                Days = null;
            }
            if (Month != null)
            {
                Month.Clear();
                Month = null;
            }
            if (Year != null)
            {
                Year.Clear();
                Year = null;
            }

            // RankList is released through its own Cleanup rather than Clear, like the lookup
            // controls and child objects further down that carry their own release logic.
            if (RankList != null)
            {
                RankList.Cleanup();
                RankList = null;
            }
            if (NationalityList != null)
            {
                NationalityList.Clear();
                NationalityList = null;
            }
            if (Countries != null)
            {
                Countries.Clear();
                Countries = null;
            }
            if (PlanningCellList != null)
            {
                PlanningCellList.Clear();
                PlanningCellList = null;
            }
            if (MobilisationCellList != null)
            {
                MobilisationCellList.Clear();
                MobilisationCellList = null;
            }
            if (NearestAirportLookupControl != null)
            {
                NearestAirportLookupControl.Cleanup();
                NearestAirportLookupControl = null;
            }

            // Detaches Entity_PropertyChanged before the entity is cleaned up, so its last change
            // notifications don't come back into this view model. A new delegate over the same
            // method and target compares equal, so the -= removes the original subscription.
            if (CrewPersonalDetails != null)
            {
                CrewPersonalDetails.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Entity_PropertyChanged);
                CrewPersonalDetails.Cleanup();
                CrewPersonalDetails = null;
            }
            if (CrewEducationDetails != null)
            {
                CrewEducationDetails.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Entity_PropertyChanged);
                CrewEducationDetails.Cleanup();
                CrewEducationDetails = null;
            }
            if (CadetProgramDetails != null)
            {
                CadetProgramDetails.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Entity_PropertyChanged);
                CadetProgramDetails.Cleanup();
                CadetProgramDetails = null;
            }

            // The four command fields need no check, because setting a field to null works whether
            // or not a command was ever created.
            _savePersonalDetailsCommand = null;
            _cancelCommand = null;
            _getCmpCellCrewPoolUserDetailCommand = null;
            _removeFromPoolCommand = null;
           

            if (ContractTypeList != null)
            {
                ContractTypeList.Clear();
                ContractTypeList = null;
            }
            // A selection holds a single item rather than a list, so it is only set to null and
            // there is nothing to empty.
            if (SelectedContractType != null)
            {
                SelectedContractType = null;
            }
            // Both of these lists were already emptied and set to null earlier in this method, so
            // these two checks normally find null and skip.
            if (DirectEmploymentList != null)
            {
                DirectEmploymentList.Clear();
                DirectEmploymentList = null;
            }
            if (ThirdPartyAgentList != null)
            {
                ThirdPartyAgentList.Clear();
                ThirdPartyAgentList = null;
            }


            // NationalityId is nullable, so null is its empty state here.
            if (NationalityId != null)
            {

                NationalityId = null;
            }

            // The selected rank gets its own Cleanup before the reference is dropped, unlike the
            // plain selections, which are only set to null.
            if (SelectedRankItem != null)
            {
                SelectedRankItem.Cleanup();
                SelectedRankItem = null;
            }

            // The boiler suit, plan restriction and planning fleet lists are emptied and then
            // dropped. No handler is detached from them first.
            if (BoilerSuitSizeList != null)
            {
                BoilerSuitSizeList.Clear();
                BoilerSuitSizeList = null;
            }

            if (PlanRestrictedTypeList != null)
            {
                PlanRestrictedTypeList.Clear();
                PlanRestrictedTypeList = null;
            }

            if (PlanningFleetList != null)
            {
                PlanningFleetList.Clear();
                PlanningFleetList = null;
            }

            if (_selectedFleet != null)
            {
                // Unsubscribes before Clear, because Clear raises a Reset change that would
                // otherwise run SelectedFleet_CollectionChanged against a tab being torn down.
                _selectedFleet.CollectionChanged -= new NotifyCollectionChangedEventHandler(SelectedFleet_CollectionChanged);

                _selectedFleet.Clear();
                _selectedFleet = null;
            }

            // No handler is detached for VesselList, so it is cleared at once, unlike the fleet
            // and vessel selections on either side of it.
            if (VesselList != null)
            {
                VesselList.Clear();
                VesselList = null;
            }

            if (SelectedVessels != null)
            {
                // Same order as the fleet selection: unsubscribe first so the Clear below doesn't
                // reach SelectedVessels_CollectionChanged.
                SelectedVessels.CollectionChanged -= new NotifyCollectionChangedEventHandler(SelectedVessels_CollectionChanged);

                SelectedVessels.Clear();
                SelectedVessels = null;
            }


            if (SelectedPlanRestrictedType != null)
            {
                SelectedPlanRestrictedType = null;
            }

            // This list is cleaned through its own Cleanup and then also emptied with Clear before
            // the reference is dropped.
            if (RankListForPromotion != null)
            {
                RankListForPromotion.Cleanup();
                RankListForPromotion.Clear();
                RankListForPromotion = null;
            }
            if (_oldCoreCertificateCheckList != null)
            {
                _oldCoreCertificateCheckList.Clear();
                _oldCoreCertificateCheckList = null;
            }
            if (SelectedRankForPromotion != null)
            {
                SelectedRankForPromotion.Cleanup();
                SelectedRankForPromotion = null;
            }


            if (OwnerPoolLookup != null)
            {
                OwnerPoolLookup.Cleanup();
                OwnerPoolLookup = null;
            }

            if (CurrencyList != null)
            {
                CurrencyList.Clear();
                CurrencyList = null;
            }

            if (AirportDetails != null)
            {
                AirportDetails.Cleanup();
                AirportDetails = null;
            }

            if (TechnicalFleets != null)
            {
                TechnicalFleets.Clear();
                TechnicalFleets = null;
            }

            // These two are fields written directly, so any logic in a matching property setter
            // does not run for them.
            if(_selectedCMPCell != null)
            {
                _selectedCMPCell = null;
            }

            if(_selectedRecruiterCell != null)
            {
                _selectedRecruiterCell = null;
            }

            if(RecruiterCellsList != null)
            {
                RecruiterCellsList.Clear();
                RecruiterCellsList = null;
            }

            if(SelectedRecruiterCell != null)
            {
                SelectedRecruiterCell = null;
            }

            if(RecruitersDetailList != null)
            {
                RecruitersDetailList.Clear();
                RecruitersDetailList = null;
            }

            if(SelectedRecruiterDetail != null)
            {
                SelectedRecruiterDetail = null;
            }

            // _oldCoreCertificateCheckList was already set to null earlier in this method, so this
            // check normally finds null and skips.
            if (_oldCoreCertificateCheckList != null)
            {
                _oldCoreCertificateCheckList.Clear();
                _oldCoreCertificateCheckList = null;
            }
            if (_coreCertificateCheckList != null)
            {
                _coreCertificateCheckList.Cleanup();
                _coreCertificateCheckList = null;
            }
            // These two are only dropped, not emptied, so any other holder of those objects keeps
            // their contents.
            if(CmpCellCrewPoolUserDetailList != null)
            {
                CmpCellCrewPoolUserDetailList = null;
            }
            if(VLoyaltyDetails != null)
            {
                VLoyaltyDetails = null;
            }
            // The cadet program lookups and attachments are released here. The cadet details
            // object itself was already unsubscribed, cleaned and nulled further up.
            if (CadetProgramTypeList != null)
            {
                CadetProgramTypeList.Clear();
                CadetProgramTypeList = null;
            }
            if (CadetStudyStageList != null)
            {
                CadetStudyStageList.Clear();
                CadetStudyStageList = null;
            }
            if (CadetProgramAttachments != null)
            {
                CadetProgramAttachments.Clear();
                CadetProgramAttachments = null;
            }
            if (PartnerInstituteList != null)
            {
                PartnerInstituteList.Clear();
                PartnerInstituteList = null;
            }
            // _refreshParameter and _crewServiceDetail each run their own Cleanup before the field
            // is set to null.
            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }
            if (_crewServiceDetail != null)
            {
                _crewServiceDetail.Cleanup();
                _crewServiceDetail = null;
            }
            if (_restrictCMPRankCategories != null)
            {
                _restrictCMPRankCategories.Clear();
                _restrictCMPRankCategories = null;
            }
            if (_localMappedTemplateList != null)
            {
                _localMappedTemplateList.Clear();
                _localMappedTemplateList = null;
            }

            // These three are set to null with no check. Once SelectedCadetProgramType and
            // CadetProgramDetails are both null, a later UpdateReadyForSea call changes nothing.
            SelectedCadetProgramType = null;
            SelectedPartnerInstitute = null;
            EducationStartDate = null;

            // After this point CrewPersonalDetails is null. Unregistering stops later
            // CrewServicePlannedDetail change messages from reaching CrewPersonalDetailsUpdated on
            // this cleaned-up instance.
            Messenger.Default.Unregister<EntityChangedMessage<CrewServicePlannedDetail>>(this, CrewPersonalDetailsUpdated);
            // The call takes no argument, so the helper itself decides which cached entries it
            // drops, not this tab.
            CurrencyLookupCacheHelper.InvalidateCache();
            // Base cleanup runs last, after this class has released its own fields and handlers.
            base.Cleanup();
        }
    }
}
