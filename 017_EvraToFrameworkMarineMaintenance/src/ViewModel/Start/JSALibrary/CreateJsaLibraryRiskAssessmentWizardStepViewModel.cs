using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using System.Threading.Tasks;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.JSALibrary
{
  /// <summary>
  /// View Model of Risk Assessment Page of Create New Libaray Checklist Wizard.
  /// </summary>
  public class CreateJsaLibraryRiskAssessmentWizardStepViewModel : WizardStepViewModel<JsaLibraryJobDetailViewModel>
  {
    #region Constructor methods
    /// <summary>
    /// Constructor. - Public.
    /// </summary>
    /// <param name="navigationContext">The Navigation Context.</param>
    /// <param name="raiseCommandChanges">The Action that will be invoked after the Command gets Executed (Can be NULL).</param>
    /// <param name="sharedData">Shared data instance to store data during Wizard Process.</param>
    public CreateJsaLibraryRiskAssessmentWizardStepViewModel(INavigationContext navigationContext, Action raiseCommandChanges, JsaLibraryJobDetailViewModel sharedData)
      : base(navigationContext, "Risk Assessment", raiseCommandChanges, sharedData, index: 3)
    {
      InitialiseRiskAssessment();
      
    }
    #endregion

    #region Commands
    /// <summary>
    /// Method to get if User can go to Previous Page in the Wizard from this Step.
    /// </summary>
    /// <returns>True if Previous Page can be visited else False.</returns>
    public override bool CanGoBack()
    {
      return (true);
    }

    /// <summary>
    /// Method to get if User can next Page in the Wizard from this Step.
    /// </summary>
    /// <returns>True if Next Page can be visited else False.</returns>
    public override bool CanGoNext()
    {
      // Next is allowed only once the risk assessment holds at least one work activity, whether or
      // not any activity has hazards yet.
      return ((RiskAssessment != null) ? (RiskAssessment.WorkActivityList != null && RiskAssessment.WorkActivityList.Any()) : false);
    }

    /// <summary>
    /// Method will be called before execution of Go Next.
    /// Task Breakdown.
    /// </summary>
    public override void GoNext()
    {
      // Set the Item in the Shared Object. Only add the work activity that has Hazards present.
      SharedData.WorkActivityList = new SpecialisedObservableCollection<MaintainerHazardDetailViewModel>(NavigationContext);
      // Only work activities with at least one active hazard are passed on; an activity whose
      // ActiveHazards is null or empty is left out of the shared data.
      foreach (MaintainerHazardDetailViewModel item in RiskAssessment.WorkActivityList)
      {
        if (item.ActiveHazards != null && item.ActiveHazards.Any())
        {
          SharedData.WorkActivityList.Add(item);
        }
      }
      // Get the number of Hazards for Job Creation.
      SharedData.HazardCount = 0;
      foreach (MaintainerHazardDetailViewModel item in RiskAssessment.WorkActivityList)
      {
        // Unlike the filtered list above, this counts hazards across every work activity;
        // activities with no hazards add zero, so the count matches the hazards of the activities
        // that were copied.
        SharedData.HazardCount += item.ActiveHazards != null ? item.ActiveHazards.Count() : 0;
      }
      base.GoNext();
    }
    #endregion

    /// <summary>
    /// Method will clear the change tracking of the step.
    /// </summary>
    public override void ClearStepIsDirty()
    {
      if (RiskAssessment != null && RiskAssessment.WorkActivityList != null)
      {
        RiskAssessment.WorkActivityList.ToList().ForEach(x => x.ClearIsDirty());
      }
      base.ClearStepIsDirty();
    }

    #region Data Source
    private MaintainerRiskAssessmentViewModel _riskAssessment;
    /// <summary>
    /// Property that gets/sets the RiskAssessment Details.
    /// </summary>
    public MaintainerRiskAssessmentViewModel RiskAssessment
    {
      get => _riskAssessment;
      set => Set(() => RiskAssessment, ref _riskAssessment, value);
    }
    #endregion

    #region Helper Methods
    /// <summary>
    /// Method will initialise risk assessment details
    /// </summary>
    private void InitialiseRiskAssessment()
    {
      if (RiskAssessment == null)
      {
        RiskAssessment = new MaintainerRiskAssessmentViewModel(NavigationContext);
        // Changes inside the risk assessment re-evaluate the wizard commands; Cleanup removes this
        // handler, so both lines must stay paired.
        RiskAssessment.ExternalChanges += RaiseCommandChanges;
        // A new entry has no JobId yet, so nothing is loaded and the assessment starts empty.
        if (SharedData != null && !string.IsNullOrWhiteSpace(SharedData.JobId))
        {
          if (RiskAssessment != null)
          {
            RiskAssessment.SetSourceAndSourceTypeId(SharedData.JobId, MaintainerRiskAssessmentSource.Group.GetKeyValue());
            RiskAssessment.IsViewMode = SharedData.IsInViewMode;

            // The refresh is started but not awaited, so the constructor returns before the work
            // activities are loaded; CanGoNext stays false until they arrive and ExternalChanges
            // re-raises command state.
            var Task = RiskAssessment.Refresh();
          }
        }
      }
    }

    /// <summary>
    /// Method will save risk assessment against job
    /// </summary>
    public async Task SaveMaintainerRiskAssessment(string jobId)
    {
      // Nothing is saved and no message is shown when there are no work activities or no job id.
      if (RiskAssessment != null && 
          RiskAssessment.WorkActivityList != null 
          && RiskAssessment.WorkActivityList.Any()
          && !String.IsNullOrWhiteSpace(jobId))
      {
        // The source is set again to the given job id because a new entry only gets its id after
        // it is saved, not when this step was built.
        RiskAssessment.SetSourceAndSourceTypeId(jobId, MaintainerRiskAssessmentSource.Group.GetKeyValue());
        var response = await RiskAssessment.SaveRiskAssessmentDetail();
        if (response != null && response.Result)
        {
          VMService.DialogService.AlertOnUI(MessageType.Information, "Risk assessment details saved successfully.");
        }
        else
        {
          VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save risk assessment details.");
        }
      }
    }
    #endregion

    public override void Cleanup()
    {
      if (_riskAssessment != null)
      {
        // The handler is detached before Cleanup so the disposed assessment can no longer trigger
        // command refreshes on this step.
        _riskAssessment.ExternalChanges -= RaiseCommandChanges;
        _riskAssessment.Cleanup();
        _riskAssessment = null;
      }
      base.Cleanup();
    }
  }
}
