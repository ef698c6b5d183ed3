/*
 * Builds a details view model that fills a bindable collection with two summary entries, a crew
 * onboard summary and a reliever summary, from fixed values written in code. Both constructors
 * call GetCrewData, so the list is complete before the object is returned, and Refresh does not
 * change it. Each entry pairs a header wrapper with four experience rows and three service rows,
 * and every wrapper is created with the view model's NavigationContext. Cleanup releases the two
 * entries, then the collection, and then hands off to the base class.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using System;
using EvraTo.Framework.Common.ViewModel;
namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement
{
    /// <summary>
    /// Details view model typed on CrewSearchResult, but the content it shows comes from
    /// GetCrewData and not from the entity passed to Refresh.
    /// </summary>
    public class OnboardCrewDetailsViewModel : BaseDetailsViewModel<CrewSearchResult>
    {
        /// <summary>
        /// The two entries are kept in fields as well as in OnboardCrewSummaryList, so Cleanup can
        /// release each one directly.
        /// </summary>
        private DummyEntityForPrototype _crewOnboardSummaryData;
        private DummyEntityForPrototype _relieverSummaryData;

        /// <summary>
        /// GetCrewData assigns this field directly first, then replaces it through the property
        /// once both entries are built.
        /// </summary>
        private SpecialisedObservableCollection<DummyEntityForPrototype> _onboardCrewSummaryList;

        /// <summary>
        /// Bound list of summary entries; crew onboard comes first and reliever second, matching
        /// the order of the Add calls in GetCrewData.
        /// </summary>
        public SpecialisedObservableCollection<DummyEntityForPrototype> OnboardCrewSummaryList
        {
            get
            {
                return _onboardCrewSummaryList;
            }
            set
            {
                Set(() => OnboardCrewSummaryList, ref _onboardCrewSummaryList, value);
            }
        }
        /// <summary>
        /// The two strings passed to the base are its show and hide labels; IsVisible is set before
        /// the data is built.
        /// </summary>
        public OnboardCrewDetailsViewModel(INavigationContext context, bool isVisible)
            : base(context, "Show Summary", "Hide Summary")
        {
            IsVisible = isVisible;
            GetCrewData();
        }

        /// <summary>
        /// Uses the base default constructor, so the wrappers built in GetCrewData get whatever
        /// NavigationContext the base leaves unset or defaulted.
        /// </summary>
        public OnboardCrewDetailsViewModel()
        {
            GetCrewData();
        }

        /// <summary>
        /// Builds both entries field by field and only then publishes them through
        /// OnboardCrewSummaryList, so bindings see the finished list in one replacement.
        /// </summary>
        private void GetCrewData()
        {
            _onboardCrewSummaryList = new SpecialisedObservableCollection<DummyEntityForPrototype>();
           _crewOnboardSummaryData = new DummyEntityForPrototype();
            _relieverSummaryData = new DummyEntityForPrototype();

           // The header wrapper wraps a new CrewPreview; values written through Entity land on
           // that preview, while the name, header and KPI colours are set on the wrapper itself.
           _crewOnboardSummaryData.CrewDetails = new OnboardCrewSummaryHeaderWrapper(new CrewPreview(), NavigationContext);
           _crewOnboardSummaryData.CrewDetails.CrewSummaryHeader = "Crew Onboard Summary";
           _crewOnboardSummaryData.CrewDetails.FullName = "SAMPLE,Crew";
           _crewOnboardSummaryData.CrewDetails.Entity.Rank = "Fitter";
           _crewOnboardSummaryData.CrewDetails.Entity.CrewStatus = "ONBOARD";
           _crewOnboardSummaryData.CrewDetails.Entity.PCN = "0000ABC00000";
           // KPI colours per field: the PCN and email are marked Complete and the primary contact
           // number Critical.
           _crewOnboardSummaryData.CrewDetails.CrewPCNColor = EvraTo.Framework.Common.Model.KPI.Complete;
           _crewOnboardSummaryData.CrewDetails.PrimaryContactNumberColor = EvraTo.Framework.Common.Model.KPI.Critical;
           _crewOnboardSummaryData.CrewDetails.Entity.CrewPrimaryEmailId = null;
           _crewOnboardSummaryData.CrewDetails.CrewEmailIdColor = EvraTo.Framework.Common.Model.KPI.Complete;

            // ExperienceDetail is a plain List, so rows added later raise no collection-change
            // notifications.
            _crewOnboardSummaryData.ExperienceDetail = new List<CrewExperienceDetailViewModel>();

            _crewOnboardSummaryData.ExperienceDetail = new List<EvraTo.Framework.Common.Module.ViewModelBase.CrewExperienceDetailViewModel>();

           
            // Each experience row wraps a CrewExperienceDetail with a code and a day count.
            _crewOnboardSummaryData.ExperienceDetail.Add(new CrewExperienceDetailViewModel(new CrewExperienceDetail() { ExperienceCode = "Rank", ExperienceInDays = 3540 },NavigationContext));

            _crewOnboardSummaryData.ExperienceDetail.Add(new CrewExperienceDetailViewModel(new CrewExperienceDetail() { ExperienceCode = "CHM", ExperienceInDays = 450},NavigationContext));

            _crewOnboardSummaryData.ExperienceDetail.Add(new CrewExperienceDetailViewModel(new CrewExperienceDetail() { ExperienceCode = "CNT", ExperienceInDays = 240},NavigationContext));

            _crewOnboardSummaryData.ExperienceDetail.Add(new CrewExperienceDetailViewModel(new CrewExperienceDetail() { ExperienceCode = "B/C", ExperienceInDays = 240},NavigationContext));
          

            // Three service rows, added most recent first; the list order is the display order.
            _crewOnboardSummaryData.ServiceDetailsList = new List<OnboardCrewServiceDetailPreviewWrapper>();
          
            // Convert.ToDateTime parses these day-month-year strings with the current thread
            // culture.
            _crewOnboardSummaryData.ServiceDetailsList.Add(new OnboardCrewServiceDetailPreviewWrapper(new CrewServiceDetailPreview() { StartDate = Convert.ToDateTime("13-JAN-2018"), EndDate=Convert.ToDateTime("09-OCT-2018"),RankShortCode="Fitter" ,VesselName="AMI",VesselType= "Chemical Tanker IMO (III)"},NavigationContext));
           
            _crewOnboardSummaryData.ServiceDetailsList.Add(new OnboardCrewServiceDetailPreviewWrapper(new CrewServiceDetailPreview() { StartDate = Convert.ToDateTime("14-JAN-2017"), EndDate = Convert.ToDateTime("21-OCT-2017"), RankShortCode = "Fitter", VesselName = "AMI", VesselType = "Chemical Tanker IMO (III)" },NavigationContext));
           
            _crewOnboardSummaryData.ServiceDetailsList.Add(new OnboardCrewServiceDetailPreviewWrapper(new CrewServiceDetailPreview() { StartDate = Convert.ToDateTime("09-FEB-2016"), EndDate = Convert.ToDateTime("26-OCT-2016"), RankShortCode = "Fitter", VesselName = "TANGO", VesselType = "Bulk Carrier" },NavigationContext));

            // The reliever entry repeats the crew entry's values except for the header text and
            // the full name.
            _relieverSummaryData.CrewDetails = new OnboardCrewSummaryHeaderWrapper(new CrewPreview(), NavigationContext);
            _relieverSummaryData.CrewDetails.CrewSummaryHeader = "Reliever Summary";
            _relieverSummaryData.CrewDetails.FullName = "SAMPLE, RELIEVER CREW";
            _relieverSummaryData.CrewDetails.Entity.Rank = "Fitter";
            _relieverSummaryData.CrewDetails.Entity.CrewStatus = "ONBOARD";
            _relieverSummaryData.CrewDetails.Entity.PCN = "0000ABC00000";
            _relieverSummaryData.CrewDetails.CrewPCNColor = EvraTo.Framework.Common.Model.KPI.Complete;
            _relieverSummaryData.CrewDetails.PrimaryContactNumberColor = EvraTo.Framework.Common.Model.KPI.Critical;
            _relieverSummaryData.CrewDetails.Entity.CrewPrimaryEmailId = null;
            _relieverSummaryData.CrewDetails.CrewEmailIdColor = EvraTo.Framework.Common.Model.KPI.Complete;

            _relieverSummaryData.ExperienceDetail = new List<CrewExperienceDetailViewModel>();

            _relieverSummaryData.ExperienceDetail = new List<EvraTo.Framework.Common.Module.ViewModelBase.CrewExperienceDetailViewModel>();


            _relieverSummaryData.ExperienceDetail.Add(new CrewExperienceDetailViewModel(new CrewExperienceDetail() { ExperienceCode = "Rank", ExperienceInDays = 3540 },NavigationContext));

            _relieverSummaryData.ExperienceDetail.Add(new CrewExperienceDetailViewModel(new CrewExperienceDetail() { ExperienceCode = "CHM", ExperienceInDays = 450},NavigationContext));

            _relieverSummaryData.ExperienceDetail.Add(new CrewExperienceDetailViewModel(new CrewExperienceDetail() { ExperienceCode = "CNT", ExperienceInDays = 240},NavigationContext));

            _relieverSummaryData.ExperienceDetail.Add(new CrewExperienceDetailViewModel(new CrewExperienceDetail() { ExperienceCode = "B/C", ExperienceInDays = 240},NavigationContext));


            _relieverSummaryData.ServiceDetailsList = new List<OnboardCrewServiceDetailPreviewWrapper>();

            _relieverSummaryData.ServiceDetailsList.Add(new OnboardCrewServiceDetailPreviewWrapper(new CrewServiceDetailPreview() { StartDate = Convert.ToDateTime("13-JAN-2018"), EndDate = Convert.ToDateTime("09-OCT-2018"), RankShortCode = "Fitter", VesselName = "AMI", VesselType = "Chemical Tanker IMO (III)" },NavigationContext));

            _relieverSummaryData.ServiceDetailsList.Add(new OnboardCrewServiceDetailPreviewWrapper(new CrewServiceDetailPreview() { StartDate = Convert.ToDateTime("14-JAN-2017"), EndDate = Convert.ToDateTime("21-OCT-2017"), RankShortCode = "Fitter", VesselName = "AMI", VesselType = "Chemical Tanker IMO (III)" },NavigationContext));

            _relieverSummaryData.ServiceDetailsList.Add(new OnboardCrewServiceDetailPreviewWrapper(new CrewServiceDetailPreview() { StartDate = Convert.ToDateTime("09-FEB-2016"), EndDate = Convert.ToDateTime("26-OCT-2016"), RankShortCode = "Fitter", VesselName = "TANGO", VesselType = "Bulk Carrier" },NavigationContext));

            // Setting the property, rather than the field, lets the base class publish the
            // replacement to bindings.
            OnboardCrewSummaryList = new SpecialisedObservableCollection<DummyEntityForPrototype>();
            OnboardCrewSummaryList.Add(_crewOnboardSummaryData);
            OnboardCrewSummaryList.Add(_relieverSummaryData);
        }


        /// <summary>
        /// Nothing to reset, because the content does not depend on the selected entity.
        /// </summary>
        protected override void Reset()
        {
        }

        /// <summary>
        /// Neither the entity nor the token is read here, so the list keeps the values built at
        /// construction.
        /// </summary>
        protected override Task Refresh(CrewSearchResult entity, CancellationToken token)
        {
            return null;
        }

        /// <summary>
        /// Releases in this order: the entries, then the collection, then the base. Each reference
        /// is nulled after its Cleanup, so a second call skips it.
        /// </summary>
        public override void Cleanup()
        {
            if (_crewOnboardSummaryData != null)
            {
               _crewOnboardSummaryData.Cleanup();
               _crewOnboardSummaryData = null;
            }

            if (_relieverSummaryData != null)
            {
                _relieverSummaryData.Cleanup();
                _relieverSummaryData = null;
            }

            // Goes through the property so the null assignment reaches bindings as well.
            if (OnboardCrewSummaryList != null)
            {
                OnboardCrewSummaryList.Cleanup();
                OnboardCrewSummaryList = null;
            }

            base.Cleanup();
        }
    }
}
