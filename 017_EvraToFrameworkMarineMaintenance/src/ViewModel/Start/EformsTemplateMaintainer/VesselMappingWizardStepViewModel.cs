using System;
using System.Linq;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EformsTemplateMaintainer
{
    /// <summary>
    /// Vessel mapping 
    /// </summary>
    public class VesselMappingWizardStepViewModel : WizardStepViewModel
    {
        #region Fields

        private BaseViewModel _vesselMappingView;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the vessel mapping view.
        /// </summary>
        /// <value>
        /// The vessel mapping view.
        /// </value>
        public BaseViewModel VesselMappingView
        {
            get { return this._vesselMappingView; }
            set { Set(() => this.VesselMappingView, ref this._vesselMappingView, value); }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VesselMappingWizardStepViewModel" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="raiseCommandChangesAction">The raise command changes action.</param>
        public VesselMappingWizardStepViewModel(INavigationContext context, Action raiseCommandChangesAction)
            : base(context, "Vessel Mapping", raiseCommandChangesAction, null, 2)
        {
            // A null template is passed here, so in the wizard the mapping view starts with no
            // existing template.
            this.VesselMappingView = new EformVesselMappingCommonViewModel(this.NavigationContext, raiseCommandChangesAction, false, null);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Whether at least one vessel node and one vessel are selected.
        /// </summary>
        /// <returns><c>true</c> if the wizard can go to the next step.</returns>
        public override bool CanGoNext()
        {
            if(this.VesselMappingView is EformVesselMappingCommonViewModel)
            {
                EformVesselMappingCommonViewModel vesselMappingView = this.VesselMappingView as EformVesselMappingCommonViewModel;

                if (vesselMappingView != null)
                {
                    if ((vesselMappingView.SelectedVesselNodes != null && vesselMappingView.SelectedVesselNodes.Any())
                        && (vesselMappingView.SelectedVesselMappingList != null && vesselMappingView.SelectedVesselMappingList.Any()))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        #endregion

        #region CleanUp

        /// <summary>
        /// VesselMappingView is not cleaned up here, unlike in the add/edit tab.
        /// </summary>
        public override void Cleanup()
        {


            base.Cleanup();
        }

        #endregion
    }
}
