using System;
using System.Linq;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.JSALibrary
{
  /// <summary>
  /// Final wizard step, number 4; it keeps no data of its own and only reads the shared data filled
  /// in by the earlier steps.
  /// </summary>
  public class CreateJsaLibrarySummaryWizardStepViewModel : WizardStepViewModel<JsaLibraryJobDetailViewModel>
  {
    #region Constructor methods
    /// <summary>
    /// Constructor. - Public.
    /// </summary>
    /// <param name="navigationContext">The Navigation Context.</param>
    /// <param name="raiseCommandChanges">The Action that will be invoked after the Command gets Executed (Can be NULL).</param>
    /// <param name="sharedData">Shared data instance to store data during Wizard Process.</param>
    public CreateJsaLibrarySummaryWizardStepViewModel(INavigationContext navigationContext, Action raiseCommandChanges, JsaLibraryJobDetailViewModel sharedData)
      : base(navigationContext, "Summary", raiseCommandChanges, sharedData, index: 4)
    {
    }
    #endregion

    #region Commands
    /// <summary>
    /// Method to get if User can go to Previous Page in the Wizard from this Step.
    /// </summary>
    /// <returns>True if Previous Page can be visited else False.</returns>
    public override bool CanGoBack()
    {
      // The summary step overrides only CanGoBack, so moving forward from here is left to the base
      // wizard step.
      return (true);
    }

   

    #endregion

    /// <summary>
    /// Method will clear the change tracking of the step.
    /// </summary>
    public override void ClearStepIsDirty()
    {
      // This step tracks no changes of its own, so only the base state is cleared.
      base.ClearStepIsDirty();
    }
  }
}
