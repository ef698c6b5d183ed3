/*
 * Backs a view-only popup that shows one text value, such as a description or comment, with its
 * report reference, type and vessel. RefreshAsync copies everything from an
 * OfficeHazOccNavigationParameter into bindable properties and remembers the vessel id.
 * NavigateVesselCommand uses that id to open the vessel's listing item.
 */
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Summary
{
    public class OfficeHazOccViewDescriptionAndCommentViewModel : BaseNavigationViewModel
    {
        private OfficeHazOccNavigationParameter _refreshParameter;
        private string _vesselId;

        private string _headerValue;
        public string HeaderValue {
            get { return _headerValue; }
            set { Set(() => HeaderValue, ref _headerValue, value); }
        }

        private string _comment;
        public string Comment {
            get { return _comment; }
            set { Set(() => Comment, ref _comment, value); }
        }

        private Common.Module.ViewModelBase.VesselPreviewViewModel _vesselHeaderDetail;
        public Common.Module.ViewModelBase.VesselPreviewViewModel VesselHeaderDetail {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        private string _referenceNumber;
        public string ReferenceNumber {
            get { return _referenceNumber; }
            set { Set(() => ReferenceNumber, ref _referenceNumber, value); }
        }

        private string _type;
        public string Type {
            get { return _type; }
            set { Set(() => Type, ref _type, value); }
        }

        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand => _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));

        /// <summary>
        /// In design mode a sample vessel header is supplied so the designer has data to render.
        /// </summary>
        public OfficeHazOccViewDescriptionAndCommentViewModel() : base("View Comment", "View Comment", null) {
            if (base.IsInDesignMode) {
                VesselHeaderDetail = new Common.Module.ViewModelBase.VesselPreviewViewModel(new DataServices.Shared.Contracts.Vessel.VesselPreview(), NavigationContext.DesignContext(), false) { Name = "Sample Vessel", Imo = "2583" };
            }
        }

        /// <summary>
        /// A parameter of any other type leaves all properties unchanged. Nothing is awaited, so
        /// the task completes synchronously. Example: PopupTitle "Comment" sets HeaderValue to
        /// "Comment" and Title to "View Comment".
        /// </summary>
        public override async Task RefreshAsync(object parameter) {

            this._refreshParameter = parameter as OfficeHazOccNavigationParameter;
            if (this._refreshParameter != null) {
                base.Title = "View " + this._refreshParameter.PopupTitle;
                this.HeaderValue = this._refreshParameter.PopupTitle;
                this.Comment = this._refreshParameter.Value;
                this._vesselId = this._refreshParameter.VesselId;
                this.ReferenceNumber = this._refreshParameter.ReferenceNumber;
                this.Type = this._refreshParameter.Type;
            }
        }

        /// <summary>
        /// Does nothing until RefreshAsync has stored a non-blank vessel id.
        /// </summary>
        private void NavigateVessel() {
            if (!string.IsNullOrWhiteSpace(this._vesselId)) {
                base.VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(this._vesselId);
            }
        }

        /// <summary>
        /// The vessel header is cleaned up and released, and the command is dropped so a later
        /// access creates a fresh one.
        /// </summary>
        public override void Cleanup() {

            if (this._vesselHeaderDetail != null) {
                this._vesselHeaderDetail.Cleanup();
                this._vesselHeaderDetail = null;
            }

            this._navigateVesselCommand = null;

            base.Cleanup();
        }
    }
}
