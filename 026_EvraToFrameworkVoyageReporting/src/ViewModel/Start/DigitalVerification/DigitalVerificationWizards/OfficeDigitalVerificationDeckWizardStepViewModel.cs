/*
 * Drives the "Deck" step of a verification wizard. The constructor builds the deck verification
 * attributes from the approval detail in the shared data, puts each one in its own radio button
 * group and counts the visible ones. Selecting the step loads the sea passage noon synopsis list
 * for the shared PosId and SpaId while that list is still null. Each entry then gets the current
 * noon date and previous report date from the shared event header. Cleanup releases both lists.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.DigitalVerificationWizards
{
    using System.Linq;
    using System.Threading.Tasks;
    using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
    using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Module.Patterns.Wizard;

    public class OfficeDigitalVerificationDeckWizardStepViewModel : WizardStepViewModel<VerificationWizardSharedData>
    {
        private SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel> _digitalVerificationDetailList;
        private SpecialisedObservableCollection<SeaPassageNoonSynopsisDetailViewModel> _navigationSynopsisList;
        /// <summary>
        /// Number of deck attributes whose IsAttributeVisible is true, set when the attribute list
        /// is built.
        /// </summary>
        private int _attributeCount;

        public SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel> DigitalVerificationDetailList
        {
            get { return this._digitalVerificationDetailList; }
            set { this.Set(() => this.DigitalVerificationDetailList, ref this._digitalVerificationDetailList, value); }
        }

        public SpecialisedObservableCollection<SeaPassageNoonSynopsisDetailViewModel> NavigationSynopsisList
        {
            get => this._navigationSynopsisList;
            set => this.Set(() => this.NavigationSynopsisList, ref this._navigationSynopsisList, value);
        }

        public int AttributeCount
        {
            get => this._attributeCount;
            set => this.Set(() => this.AttributeCount, ref this._attributeCount, value);
        }

        public OfficeDigitalVerificationDeckWizardStepViewModel(INavigationContext navigationContext, System.Action raiseCommandChanges, VerificationWizardSharedData sharedData)
            : base(navigationContext, "Deck", raiseCommandChanges, sharedData, 1)
        {
            // Built from shared data in the constructor; SharedData must be non-null at
            // construction, and a missing approval detail leaves the list null.
            this.InitailizeVerificationAttributeList(base.SharedData.VerificationApprovalDetail?.Entity.DigitalVerificationAttributeDetail);
        }

        protected override void OnSelected()
        {
            // Starts GetDataAsync, which requests data only while the synopsis list is still null.
            var task = this.GetDataAsync();
        }

        private void InitailizeVerificationAttributeList(System.Collections.Generic.List<DigitalVerificationDetailResponse> digitalVerifications)
        {
            if (digitalVerifications != null && digitalVerifications.Any())
            {
                // Only deck items pass the filter, and index advances as each one is projected.
                // Deck items are therefore named "Group1", "Group2" and so on in order, and
                // non-deck items use up no number.
                int index = 1;
                this.DigitalVerificationDetailList = new SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel>(
                                   this.NavigationContext,
                                   digitalVerifications.Where(x => x.IsDeck)
                                       .Select(x => new DigitalVerificationDetailResponseViewModel(x, this.NavigationContext) { RadioButtonGroupName = "Group" + index++}));

                // Hidden attributes stay in the list but are left out of the count; three deck
                // items with one hidden, for example, give three entries and an AttributeCount of
                // 2.
                this.AttributeCount = this.DigitalVerificationDetailList.Count(x => x.IsAttributeVisible);
            }
            else
            {
                // A null or empty attribute list leaves DigitalVerificationDetailList null rather
                // than empty, and AttributeCount keeps its previous value.
                this.DigitalVerificationDetailList = null;
            }
        }

        private async Task GetNavigationSynopsisDetailAsync()
        {
            // The previous token is released before a new one is created, so this request is bound
            // to the newest token.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            System.Collections.Generic.List<SeaPassageNoonSynopsisDetail> synopsisList = null;

            this.AddIsBusy();
            try
            {
                synopsisList = await this.VMService.DataService.SSMarineVoyageReportingAPI.GetSeaPassageNoonSynopsisDetails(this.SharedData.PosId, this.SharedData.SpaId, token);

            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A cancelled request leaves synopsisList null, so an empty but non-null list is
            // stored and GetDataAsync will not request again. If any other exception escapes, the
            // list stays null and the next selection retries.
            if (synopsisList != null)
            {
                this.NavigationSynopsisList =
                    new SpecialisedObservableCollection<SeaPassageNoonSynopsisDetailViewModel>(synopsisList
                            .Select(x => new SeaPassageNoonSynopsisDetailViewModel(x, this.NavigationContext)));
            }
            else
            {
                this.NavigationSynopsisList = new SpecialisedObservableCollection<SeaPassageNoonSynopsisDetailViewModel>(this.NavigationContext);
            }

            SetNavigationSynopsisDetails();
        }

        private void SetNavigationSynopsisDetails()
        {

            if (this.SharedData != null && this.SharedData.SeaPassageEventHeaderDetail != null)
            {

                // Every entry gets the same two dates, because both come from the one shared
                // header.
                foreach (var item in this.NavigationSynopsisList)
                {
                    var header = this.SharedData.SeaPassageEventHeaderDetail;
                    // CurrentNoonDate is SpaDate moved back by NewShipTime hours. With SpaDate at
                    // 12:00, a NewShipTime of 2 gives 10:00 and a NewShipTime of -3 gives 15:00.
                    // Without NewShipTime, SpaDate is used unchanged, and a missing SpaDate stays
                    // null.
                    item.CurrentNoonDate = header.SpaDate.HasValue && header.NewShipTime.HasValue
                        ? header.SpaDate.Value.AddHours(-(double)header.NewShipTime.Value)
                        : header.SpaDate;
                    item.PrevReportDate = this.SharedData.SeaPassageEventHeaderDetail.PreviousEventDate;
                }
            }

        }

        public async Task GetDataAsync()
        {
            // Loads only while the list is null, so reselecting the step after a completed load
            // keeps the existing entries.
            if (this.NavigationSynopsisList == null)
            {
                await this.GetNavigationSynopsisDetailAsync();
            }
        }

        public override void Cleanup()
        {

            if (this._digitalVerificationDetailList != null)
            {
                this._digitalVerificationDetailList.Cleanup();
                this._digitalVerificationDetailList = null;
            }

            if (this._navigationSynopsisList != null)
            {
                this._navigationSynopsisList.Cleanup();
                this._navigationSynopsisList = null;
            }

            base.Cleanup();
        }
    }

}
