using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.DigitalVerificationWizards
{
  /// <summary>
  /// Represents view model for events details step to be used within DigitalVerificationWizardViewModel wizard.
  /// </summary>
  public class VerificationHistoryDeckWizardStepViewModel : WizardStepViewModel<VerificationWizardSharedData>
  {
    /// <summary>
    /// Initializes a new instance of the VerificationHistoryDeckWizardStepViewModel class.
    /// </summary>
    /// <param name="navigationContext">The current navigation context.</param>
    /// <param name="raiseCommandChanges">Action to raise command update.</param>
    /// <param name="sharedData">Shared Data between the steps.</param>
    public VerificationHistoryDeckWizardStepViewModel(INavigationContext navigationContext,
      System.Action raiseCommandChanges,
      VerificationWizardSharedData sharedData)
      : base(navigationContext, "Deck", raiseCommandChanges, sharedData, 1)
    {
      // The constructor reads SharedData.OfficeEventVerificationDetail; when it is null the
      // attribute list stays empty.
      this.InitailizeVerificationAttributeList(this.SharedData.OfficeEventVerificationDetail?.Entity.DigitalVerificationAttributeDetail);
    }

    #region Private Members

    private SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel> _digitalVerificationDetailList;
    private SpecialisedObservableCollection<SeaPassageNoonSynopsisDetailViewModel> _navigationSynopsisList;
    private int _attributeCount;
    #endregion
    #region Properties

    /// <summary>
    /// Gets or sets a value which indicates if Digital Verification List
    /// </summary>
    public SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel> DigitalVerificationDetailList
    {
      get
      {
        return this._digitalVerificationDetailList;
      }

      set
      {
        this.Set(() => this.DigitalVerificationDetailList, ref this._digitalVerificationDetailList, value);
      }
    }

    /// <summary>
    /// Gets or sets a value which indicates if Navigation Synoptic list available.
    /// </summary>
    public SpecialisedObservableCollection<SeaPassageNoonSynopsisDetailViewModel> NavigationSynopsisList
    {
      get
      {
        return this._navigationSynopsisList;
      }

      set
      {
        this.Set(() => this.NavigationSynopsisList, ref this._navigationSynopsisList, value);
      }
    }

    /// <summary>
    /// Gets or sets a value which indicates if Attribute Count
    /// </summary>
    public int AttributeCount
    {
      get
      {
        return this._attributeCount;
      }

      set
      {
        this.Set(() => this.AttributeCount, ref this._attributeCount, value);
      }
    }
    #endregion

    #region Public Methods

    /// <summary>
    /// Method on calling when step is selected.
    /// </summary>
    protected override void OnSelected()
    {
      _ = this.GetDataAsync();
    }
    #endregion
    #region Private methods

    /// <summary>
    /// This builds the deck-only attribute list. An empty or null input leaves the list null, not
    /// empty.
    /// </summary>
    private void InitailizeVerificationAttributeList(System.Collections.Generic.List<DigitalVerificationDetailResponse> digitalVerifications)
    {
      if (digitalVerifications != null && digitalVerifications.Any())
      {
        int index = 1;
        // Each row gets its own radio group, "Group1", "Group2", and so on, so selections do not
        // clear each other. The index advances only for deck rows because the Where runs first.
        this.DigitalVerificationDetailList = new SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel>(this.NavigationContext,
            digitalVerifications.Where(x => x.IsDeck)
            .Select(x => new DigitalVerificationDetailResponseViewModel(x, this.NavigationContext)
            {
              RadioButtonGroupName = "Group" + index++
            }));
        // AttributeCount counts only the visible attributes, not every deck row.
        this.AttributeCount = this.DigitalVerificationDetailList.Count(x => x.IsAttributeVisible);
      }
      else
      {
        this.DigitalVerificationDetailList = null;
      }
    }

    /// <summary>
    /// Get the sea passage noon synopsis details
    /// </summary>
    /// <returns>Returns task</returns>
    private async Task GetNavigationSynopsisDetailAsync()
    {
      this.ReleaseCurrentCancelationToken();

      // The previous token is released first, so a repeated selection cancels the earlier fetch.
      CancellationToken token = this.CreateCurrentCancelationToken();

      System.Collections.Generic.List<SeaPassageNoonSynopsisDetail> synopsisList = null;

      this.AddIsBusy();

      try
      {
        synopsisList = await this.VMService.DataService.SSMarineVoyageReportingAPI.GetSeaPassageNoonSynopsisDetails(
            this.SharedData.PosId, this.SharedData.SpaId, token);
      }
      catch (OperationCanceledException)
      {
      }
      finally
      {
        this.RemoveIsBusy();
      }

      if (synopsisList != null)
      {
        this.NavigationSynopsisList = new SpecialisedObservableCollection<SeaPassageNoonSynopsisDetailViewModel>(
            synopsisList.Select(x => new SeaPassageNoonSynopsisDetailViewModel(x, this.NavigationContext)));
      }
      else
      {
        // When no synopsis is returned, an empty list is set rather than null. GetDataAsync then
        // treats the data as loaded and does not fetch again on reselection.
        this.NavigationSynopsisList = new SpecialisedObservableCollection<SeaPassageNoonSynopsisDetailViewModel>(
            this.NavigationContext);
      }

      this.SetNavigationSynopsisDetails();
    }

    /// <summary>
    /// Set the current noon date for each of the synopsis item
    /// </summary>
    private void SetNavigationSynopsisDetails()
    {
      if (this.SharedData is not null && this.SharedData.SeaPassageEventHeaderDetail != null)
      {
        foreach (SeaPassageNoonSynopsisDetailViewModel x in this.NavigationSynopsisList)
        {
          // The noon date is the SPA date shifted back by the NewShipTime hours. For example,
          // 12:00 with NewShipTime 3 gives 09:00. If either value is missing, SpaDate is used
          // unchanged.
          x.CurrentNoonDate = !this.SharedData.SeaPassageEventHeaderDetail.SpaDate.HasValue || !this.SharedData.SeaPassageEventHeaderDetail.NewShipTime.HasValue
                         ? this.SharedData.SeaPassageEventHeaderDetail.SpaDate
                         : this.SharedData.SeaPassageEventHeaderDetail.SpaDate.Value.AddHours(
                             -this.SharedData.SeaPassageEventHeaderDetail.NewShipTime.GetValueOrDefault());
          x.PrevReportDate = this.SharedData.SeaPassageEventHeaderDetail.PreviousEventDate;
        }
      }
    }

    /// <summary>
    /// Loads the data asynchronously
    /// </summary>
    public async Task GetDataAsync()
    {
      // The fetch runs only on the first selection. A cancelled fetch still leaves an empty list,
      // so it is not retried.
      if (NavigationSynopsisList == null)
      {
        await GetNavigationSynopsisDetailAsync();
      }
    }
    #endregion

    #region ViewModel overrides

    /// <summary>
    /// Cleans up to prepare this view model for clean garbage collection by removing non-GC references.
    /// </summary>
    public override void Cleanup()
    {
      if (this._digitalVerificationDetailList is not null)
      {
        this._digitalVerificationDetailList.Cleanup();
        this._digitalVerificationDetailList = null;
      }
      if (this._navigationSynopsisList is not null)
      {
        this._navigationSynopsisList.Cleanup();
        this._navigationSynopsisList = null;
      }
      base.Cleanup();
    }

    #endregion
  }
}
