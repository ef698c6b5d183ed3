/*
 * Builds and refreshes a tabbed personal-details page for one onboard crew member. Refresh turns
 * its navigation parameter into a start parameter and records the page URL. It then picks the
 * tabs: one appraisal tab in self-appraisal mode, a fixed set in vessel view, or otherwise tabs
 * added one by one as module security keys allow, plus a next-of-kin tab gated by a vessel
 * attribute. Next it loads the crew header, copies it onto the parameter as a selected crew, and
 * hands the parameter to the tab collection's Refresh. Both service helpers share the busy counter
 * and the current cancellation token, and Cleanup releases the tab collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails
{
    public class OnboardCrewPersonalDetailNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Takes the SetId of the start parameter on each refresh that has one.
        /// </summary>
        private string _setId;
        private TabCollectionViewModel _items;
        /// <summary>
        /// True when Refresh gets no usable start parameter or the parameter is flagged as coming
        /// from self-appraisal; it makes Refresh build only the appraisal tab.
        /// </summary>
        private bool _isSelfAppraisal;
        private OBCrewPersonalDetailViewModel _personalDetails;

        public TabCollectionViewModel Items
        {
            get { return _items; }
            set
            {
                Set(() => this.Items, ref _items, value);
            }
        }

        public bool IsSelfAppraisal
        {
            get { return _isSelfAppraisal; }
            set
            {
                Set(() => IsSelfAppraisal, ref _isSelfAppraisal, value);
            }
        }

        public OBCrewPersonalDetailViewModel PersonalDetails
        {
            get { return _personalDetails; }
            set
            {
                Set(() => this.PersonalDetails, ref _personalDetails, value);
            }
        }

        /// <summary>
        /// The base gets the default title, header and icon; once a header loads, Title becomes the
        /// crew member's full name.
        /// </summary>
        public OnboardCrewPersonalDetailNavigationViewModel() : base("Personal Details", "Personal Details", new ResourceIcon("CrewGeometry"))
        {
            // Only in the designer: hooks a design context and fills a sample crew member so the
            // header shows data; at runtime the content comes from Refresh.
            if (IsInDesignMode)
            {
                HookContext(NavigationContext.DesignContext());

                PersonalDetails = new OBCrewPersonalDetailViewModel(
                    new OBCrewPersonalDetail
                    {
                        FirstName = "Sample",
                        LastName = "Seafarer",
                        MiddleName = "Crew",
                        Rank = "Master",
                        PCN = "0000ABC00000",
                        Nationality = "Indian",
                        CrewStatus = "ONBOARD",
                        DateOfBirth = new DateTime(1995, 10, 01)
                    },
                    NavigationContext);
            }
        }

        /// <summary>
        /// The parameter may be a string, which ContextDataHelper parses into a start parameter, or
        /// a start parameter itself; any other value, null included, leaves param null.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            OnboardCrewingStartParameter param = null;

            if (parameter != null && parameter is string)
            {
                param = ContextDataHelper.GetAllSourceParameters(new OnboardCrewingStartParameter(), parameter as string) as OnboardCrewingStartParameter;
            }
            else if (parameter is OnboardCrewingStartParameter)
            {
                param = parameter as OnboardCrewingStartParameter;
            }

            // The page URL is built from the parameter even when it is null, before any tabs are
            // rebuilt.
            var sourceParameters = new PageSourceParameters
            {
                PageTags = ContextDataHelper.GenerateSourceTags(param),
                NavigationDetails = new PageSourceNavigationDetails
                {
                    ModuleName = "OnboardCrewing",
                    ViewName =  "OnboardCrewPersonalDetailNavigationView",
                    Param = param,
                }
            };

            SetURL(sourceParameters);

            // Example: a null param gives true, and a param with IsFromSelfAppraisal false gives
            // false.
            IsSelfAppraisal = param == null || param.IsFromSelfAppraisal;

            if (!IsSelfAppraisal)
            {
                // Vessel view gets all six tabs in a fixed order with no permission checks; the
                // appraisal tab gets false here and true in the self-appraisal branch.
                if (IsVesselView)
                {
                    Items = new TabCollectionViewModel(NavigationContext,
                        new OnboardCrewPersonalTabViewModel(NavigationContext),
                        new AvailabilityRequestTabViewModel(NavigationContext),
                        new OnboardCrewDocumentsTabViewModel(NavigationContext, param.VesselId),
                        new OnboardCrewBankingTabViewModel(NavigationContext),
                        new OnboardCrewTrainingNeedsTabViewModel(NavigationContext),
                        new OnboardCrewAppraisalTabViewModel(NavigationContext, false));
                }
                else
                {
                    // Outside vessel view the collection starts empty, and each tab is added, in
                    // the same order, only when its security key grants permission; a user with
                    // none of these permissions gets an empty collection.
                    Items = new TabCollectionViewModel(NavigationContext);

                    if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "8F3D2FB1-7ADC-4732-B0CF-325253DE2DC3").Permission)
                    {
                        Items.Add(new OnboardCrewPersonalTabViewModel(NavigationContext));
                    }

                    if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "55C805AD-AB31-40E2-842A-CD39813A7B4D").Permission)
                    {
                        Items.Add(new AvailabilityRequestTabViewModel(NavigationContext));
                    }

                    if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "39E89D4A-0DFF-4866-884D-EE0865062C70").Permission)
                    {
                        // The documents tab starts selected when the parameter asks for it, so the
                        // first-tab default further down is skipped.
                        Items.Add(new OnboardCrewDocumentsTabViewModel(NavigationContext, param.VesselId) { IsSelected = param != null ? param.IsDocumentsTabSelected : false });
                    }

                    if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "484B8250-8419-4EBC-8F66-108396048FF1").Permission)
                    {
                        Items.Add(new OnboardCrewBankingTabViewModel(NavigationContext));
                    }

                    if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "F41D2160-ACE0-420B-B376-4D1453E687D5").Permission)
                    {
                        Items.Add(new OnboardCrewTrainingNeedsTabViewModel(NavigationContext));
                    }

                    if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "C41674CD-9254-4BFB-AAB8-8D8EEAD41F39").Permission)
                    {
                        Items.Add(new OnboardCrewAppraisalTabViewModel(NavigationContext, false));
                    }
                }

                // Both branches above assign Items, so this check always passes. The next-of-kin
                // tab needs its own security key and a true vessel attribute, and is appended
                // last, after an awaited service call.
                if (Items != null)
                {
                    if (VMService.ModuleService.GetSecurityKey("OnboardCrewing", "03BB22AE-0A2F-4443-BB64-374F02C304AA").Permission)
                    {
                        var enableNOKTab = await GetConfigurationDetails(param.VesselId);

                        if (enableNOKTab)
                        {
                            Items.Add(new OnboardCrewNextOfKinTabViewModel(NavigationContext));
                        }
                    }
                }
            }
            else
            {
                // Self-appraisal shows only the appraisal tab.
                Items = new TabCollectionViewModel(NavigationContext);
                Items.Add(new OnboardCrewAppraisalTabViewModel(NavigationContext, true));
            }

            // With a parameter, its SetId is kept and the header is loaded for its crew and
            // vessel.
            if (param != null)
            {
                _setId = param.SetId;
                await GetHeaderDetail(param.CrewId, param.VesselId);
            }
            else if (IsSelfAppraisal && IsVesselView)
            {
                // Inside this branch IsVesselView is true, so the vessel id comes from
                // VesselDetails. Without a parameter and outside vessel view, no header loads and
                // param stays null.
                var vesselId = IsVesselView ? VMService.ModuleService.VesselDetails?.VesselId : VMService.ModuleService.VesselUserDetail?.SiteId;

                await GetHeaderDetail(VMService.ModuleService.VesselUserDetail.CrewId, vesselId);

                // A parameter is built from the vessel user's crew id and vessel id, so the tabs
                // still get both ids.
                param = new OnboardCrewingStartParameter()
                {
                    CrewId = VMService.ModuleService.VesselUserDetail.CrewId,
                    VesselId = vesselId
                };
            }

            // Copies the loaded header into the search-response shape the tabs get through
            // SelectedCrew. SasId is 1 only when CrewStatus equals "onboard" ignoring case, so
            // "SIGNED OFF" gives 0. GetHeaderDetail sets CrewStatus from Active, so after a load
            // SasId follows Active. Nationality takes NatId, not the nationality text.
            if (PersonalDetails != null && param != null)
            {
                var crewDetail = new OnboardCrewSearchResponse
                {
                    FirstName = this.PersonalDetails.FirstName,
                    MiddleName = this.PersonalDetails.MiddleName,
                    LastName = this.PersonalDetails.LastName,
                    Rank = this.PersonalDetails.Rank,
                    SasId = string.IsNullOrWhiteSpace(this.PersonalDetails.CrewStatus) || !this.PersonalDetails.CrewStatus.ToLower().Equals("onboard") ? 0 : 1,
                    BirthDate = this.PersonalDetails.DateOfBirth,
                    Nationality = this.PersonalDetails.NatId,
                    PersonalCompanyNumber = this.PersonalDetails.PCN,
                };

                var selectedCrew = new OnboardCrewSearchResponseViewModel(crewDetail, NavigationContext)
                {
                    CrewStatus = this.PersonalDetails.CrewStatus,
                    ContractId = this.PersonalDetails.ContractId,
                    PayCentreId = this.PersonalDetails.PayCentreId,
                    IsInAPS = this.PersonalDetails.IsInAPS,
                    PayCentre = this.PersonalDetails.PayCentre
                };

                param.SelectedCrew = selectedCrew;
            }

            // When no tab is already selected, the first one is selected, and then the parameter,
            // which may still be null, is passed to the collection's Refresh.
            if (Items != null)
            {
                if (!Items.Any(x => x.IsSelected))
                {
                    var firstItem = Items.FirstOrDefault();
                    if (firstItem != null)
                    {
                        firstItem.IsSelected = true;
                    }
                }

                Items.Refresh(param);
            }
        }

        /// <summary>
        /// Raises the busy count around the service call, and a cancellation is swallowed so the
        /// result stays null. A null result, cancellation included, cleans up and drops any earlier
        /// PersonalDetails and restores the default title. Otherwise the header replaces it, with
        /// CrewStatus set from Active.
        /// </summary>
        private async Task GetHeaderDetail(string crewId, string vesselId)
        {
            OBCrewPersonalDetail crewPersonalDetails = null;

            AddIsBusy();

            try
            {
                crewPersonalDetails = await VMService.DataService.VesselOnboardCrewService.GetOnboardCrewHeaderDetails(crewId, vesselId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (crewPersonalDetails != null)
            {
                this.PersonalDetails = new OBCrewPersonalDetailViewModel(crewPersonalDetails, NavigationContext, false);
                // The header's own status text is overwritten: an active record shows "ONBOARD",
                // any other shows "SIGNED OFF".
                if (this.PersonalDetails.Active)
                {
                    this.PersonalDetails.CrewStatus = "ONBOARD";
                }
                else
                {
                    this.PersonalDetails.CrewStatus = "SIGNED OFF";
                }
                Title = this.PersonalDetails.CrewFullName;
            }
            else
            {
                if (this.PersonalDetails != null)
                {
                    this.PersonalDetails.Cleanup();
                    this.PersonalDetails = null;
                    Title = "Personal Details";
                }
            }
        }

        /// <summary>
        /// Asks the vessel service for one attribute of the given vessel and returns its ValueBit.
        /// A cancelled call, an empty response, no matching entry or a null ValueBit all give
        /// false. The token is taken before the busy count is raised.
        /// </summary>
        private async Task<bool> GetConfigurationDetails(string vesselId)
        {
            List<VesselSpecificAttribute> response = null;

            var token = GetCurrentCancellationToken();

            List<VesselSpecificAttributeType> request = new List<VesselSpecificAttributeType>
            {
                VesselSpecificAttributeType.VslHdr_Mst_AllowOnboardCrewToViewNOKTab
            };

            AddIsBusy();

            try
            {

                response = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(
                new GetVesselSpecificAttributesRequest()
                {
                    VesselId = vesselId,
                    AttributeType = request
                },
                token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                // Entries are matched by the lookup code that EnumsHelper gives for the requested
                // attribute type, not by their place in the response.
                var specificAttribute = response.FirstOrDefault(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.VslHdr_Mst_AllowOnboardCrewToViewNOKTab));

                if (specificAttribute != null && specificAttribute.ValueBit != null)
                {
                    return specificAttribute.ValueBit.Value;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Releases the tab collection before the base cleanup; setting Items to null makes a
        /// second call skip it.
        /// </summary>
        public override void Cleanup()
        {
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }

            base.Cleanup();
        }
    }
}
