/*
 * Defines the "Selected Spares List" step, the first step the wizard builds. It only passes its
 * title and the shared copy-spares data to the wizard step base.
 */
using System;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.SparesExplorer.CopySpares
{
    public class SpareExplorerSelectedSparesStepViewModel : WizardStepViewModel<SpareExplorerCopySparesViewModel>
    {
        #region Constructors
        public SpareExplorerSelectedSparesStepViewModel(INavigationContext context, Action commandChanges, SpareExplorerCopySparesViewModel sharedData):
            base(context,"Selected Spares List",commandChanges,sharedData,1)
        {
        }

        /// <summary>
        /// Unlike the other steps' design-time constructors, this one gives the step a new, empty
        /// SpareExplorerCopySparesViewModel instead of null.
        /// </summary>
        public SpareExplorerSelectedSparesStepViewModel()
               : base(Common.Services.Default.NavigationContext.DesignContext(),"Selected Spares List",null,new SpareExplorerCopySparesViewModel(),1)
        {
            if (IsInDesignMode) { }
        }  
        #endregion
    }
}
