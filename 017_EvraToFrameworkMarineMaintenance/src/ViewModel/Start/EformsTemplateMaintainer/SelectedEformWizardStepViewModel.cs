using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses ;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EformsTemplateMaintainer
{
    /// <summary>
    /// Select Eform
    /// </summary>
    public class SelectedEformWizardStepViewModel : WizardStepViewModel
    {

        #region Fields
        /// <summary>
        /// This list is the wizard's SelectedEformTemplates instance, passed in rather than copied.
        /// </summary>
        private List<EformTemplateViewModel> _eformTemplates;
        private SpecialisedObservableCollection<EformType> _eformTypes;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the Eform templates.
        /// </summary>
        /// <value>
        /// The Eform templates.
        /// </value>
        public List<EformTemplateViewModel> EformTemplates
        {
            get { return this._eformTemplates; }
            set { Set(() => this.EformTemplates, ref this._eformTemplates, value); }
        }

        /// <summary>
        /// Gets or sets the Eform types.
        /// </summary>
        /// <value>
        /// The Eform types.
        /// </value>
        public SpecialisedObservableCollection<EformType> EformTypes
        {
            get { return this._eformTypes; }
            set { Set(() => this.EformTypes, ref this._eformTypes, value); }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectedEformWizardStepViewModel" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="raiseCommandChangesAction">The raise command changes action.</param>
        public SelectedEformWizardStepViewModel(INavigationContext context, Action raiseCommandChangesAction, List<EformTemplateViewModel> SelectedEForm ,object eformtypes)
            : base(context, "Select EForm", raiseCommandChangesAction, null, 1)
        {
            this.EformTemplates = (SelectedEForm != null) ? SelectedEForm : null;
            this.EformTypes = (eformtypes != null) ? eformtypes as SpecialisedObservableCollection<EformType> : null;
        }

        #endregion

        #region Overridden methods

        /// <summary>
        /// Whether we can go to the next step.
        /// </summary>
        public override bool CanGoNext()
        {
            return true;
        }


        #endregion
    }
}
