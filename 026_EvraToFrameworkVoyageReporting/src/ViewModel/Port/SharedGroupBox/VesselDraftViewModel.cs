/*
 * Exposes a PortEventDetailsViewModel so a draft group box can bind to its forward, mid, aft and
 * mean draft values. The owner supplies the instance through SetChildObject, and Cleanup only
 * drops the reference.
 */
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox
{
    public class VesselDraftViewModel : BaseViewModel
    {
        #region ViewModelProperties

        private bool _canEditView;
        public bool CanEditView
        {
            get { return _canEditView; }
            set { Set(() => CanEditView, ref _canEditView, value); }
        }

        private PortEventDetailsViewModel _portEventDetails;
        public PortEventDetailsViewModel PortEventDetails
        {
            get { return _portEventDetails; }
            set { Set(() => PortEventDetails, ref _portEventDetails, value); }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// At runtime PortEventDetails stays null and CanEditView stays false until they are set.
        /// </summary>
        public VesselDraftViewModel(INavigationContext context) : base(context)
        {
        }
        /// <summary>
        /// Design time constructor
        /// </summary>
        public VesselDraftViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // These sample drafts are used only in the designer, where the mean is shown equal to
            // the mid draft of 2.
            decimal forwardDraft = 1;
            decimal midDraft = 2;
            decimal aftDraft = 3;
            if (this.IsInDesignMode)
            {
                this.CanEditView = true;
                PortEventDetails = new PortEventDetailsViewModel(new PortEventDetails(), NavigationContext) { ForwardDraft = forwardDraft, MidDraft = midDraft, AftDraft = aftDraft, MeanDraft = midDraft };

            }
        }

        #endregion

        #region MemberFunctions

        public void SetChildObject(PortEventDetailsViewModel portEventDetails)
        {
            // Stores the reference itself, so edits through this view model change the caller's
            // instance; passing null clears it.
            PortEventDetails = portEventDetails;
        }

        public override void Cleanup()
        {
            if (PortEventDetails != null)
            {
                // Only the reference is dropped; Cleanup is not called on the details view model.
                PortEventDetails = null;
            }
            base.Cleanup();
        }

        #endregion
    }

}
