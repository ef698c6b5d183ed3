/*
 * Runs the items step of a catalogue add/edit wizard. Each time the step is shown, it makes sure
 * an item collection exists and loads the unit-of-measure and dangerous-goods lookups once. It
 * reloads the items when the shared catalogue's duration or new-duration flag has changed. The
 * shared request object brings the catalogue and duration ids in and carries the serialized item
 * XML out. A command opens a deleted-items screen, which hands restored items back through a
 * callback, and Cleanup unhooks and releases the collection.
 */
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.AddEditCatalogue
{
  using GalaSoft.MvvmLight.Command;
  using System;
  using System.Collections.Generic;
  using System.Collections.Specialized;
  using System.Linq;
  using System.Text;
  using System.Threading.Tasks;
  using System.Xml.Linq;
  using EvraTo.DataServices.Shared.Contracts.Common;
  using EvraTo.Framework.Common.Module.Patterns.Wizard;
  using EvraTo.Framework.Common.Module.ViewModelBase;
  using EvraTo.Framework.Common.Services;
  using EvraTo.Framework.Common.ViewModel;
  using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;

  /// <summary>
  /// Wizard step that maintains the items of a catalogue.
  /// </summary>
  public class CatalogueItemsWizardStepViewModel : WizardStepViewModel<SaveCatalogueRequestViewModel>
  {
    #region Fields
    /// <summary>
    /// Callback handed to the deleted-items screen. It is created on first use and then reused, so
    /// every navigation passes a delegate bound to AddDeletedItems.
    /// </summary>
    private Action<object> action;
    /// <summary>
    /// Duration id and new-duration flag from the last reload in OnSelected. They start as null and
    /// false, so a first visit reloads only when the shared duration id is non-null or the shared
    /// flag is true.
    /// </summary>
    private string _durationId;
    private bool _isNewSchedule;
    CatalogueItemCollectionViewModel _catalogueItems;
    private RelayCommand _showDeletedItemsCommand;
    #endregion
    #region Properties
    public CatalogueItemCollectionViewModel CatalogueItems
    {
      get { return _catalogueItems; }
      set { this.Set(() => CatalogueItems, ref this._catalogueItems, value); }
    }
    public RelayCommand ShowDeletedItemsCommand
    {
      get
      {
        if (_showDeletedItemsCommand == null)
        {
          // Built on first read so every binding shares one instance; Cleanup clears the field, so
          // a later read builds a new command.
          _showDeletedItemsCommand = new RelayCommand(this.ShowDeletedItems);
        }

        return _showDeletedItemsCommand;
      }
    }
    #endregion

    #region constructor
    /// <summary>
    /// Passes the string "Items", the shared request and this step's index to the base wizard step.
    /// </summary>
    public CatalogueItemsWizardStepViewModel(INavigationContext navigationContext, SaveCatalogueRequestViewModel data, Action raiseCommandChangesAction, int index)
      : base(navigationContext, "Items", raiseCommandChangesAction, data, index)
    {
    }
    public CatalogueItemsWizardStepViewModel()
    {
    }
    #endregion

    /// <summary>
    /// Fetches units of measure only when the collection exists and its list is null or empty. A
    /// cancelled or empty fetch leaves an empty list, which still counts as missing, so a later
    /// visit tries again.
    /// </summary>
    private async Task GetUOMListAsync()
    {
      if (CatalogueItems != null && (CatalogueItems.UOMList == null || !CatalogueItems.UOMList.Any()))
      {
        var result = new List<Lookup>();
        AddIsBusy();
        try
        {
          result = await this.VMService.DataService.SSMarinePMSOrdersAPI.GetMeasurementUnitList(null, CreateCurrentCancelationToken());
        }
        catch (OperationCanceledException) { }
        finally
        {
          // Runs in finally so the busy count drops even when the call is cancelled or throws;
          // exceptions other than cancellation still propagate.
          RemoveIsBusy();
        }

        // The list is replaced even when nothing came back, so it is never left null after a fetch
        // attempt.
        CatalogueItems.UOMList = new SpecialisedObservableCollection<LookupViewModel>();
        if (result != null && result.Any())
        {
          result.ForEach(x => this.CatalogueItems.UOMList.Add(new LookupViewModel(x, NavigationContext, false)));
        }
      }
    }

    /// <summary>
    /// Same pattern as the unit-of-measure lookup, but the results go into a plain List, which
    /// raises no change notifications for the adds.
    /// </summary>
    private async Task GetDGLListAsync()
    {
      if (CatalogueItems != null && (CatalogueItems.DGLList == null || !CatalogueItems.DGLList.Any()))
      {
        var result = new List<Lookup>();
        AddIsBusy();
        try
        {
          result = await this.VMService.DataService.VesselServiceCoreAPI.GetDangerousGoodsType(CreateCurrentCancelationToken());
        }
        catch (OperationCanceledException) { }
        finally
        {
          RemoveIsBusy();
        }

        CatalogueItems.DGLList = new List<LookupViewModel>();
        if (result != null && result.Any())
        {
          result.ForEach(x => this.CatalogueItems.DGLList.Add(new LookupViewModel(x, NavigationContext, false)));
        }
      }
    }

    private void ShowDeletedItems()
    {
      if (action == null)
      {
        action = new Action<object>(this.AddDeletedItems);
      }

      // While the collection is in edit mode the command does nothing. Otherwise it passes the
      // removed-items list and the collection, or null for each when absent.
      if (CatalogueItems == null || !CatalogueItems.IsInEditMode)
      {
        VMService.ModuleNavigationService.ProcurementMaintenance.NavigateCatalogueDeletedItems(NavigationContext, this.SharedData.CatalogueId, this.SharedData.DurationId, CatalogueItems != null && CatalogueItems.RemovedItemsFromGrid != null ? CatalogueItems.RemovedItemsFromGrid : null, CatalogueItems != null ? CatalogueItems : null, action);
      }
    }

    /// <summary>
    /// Accepts only a non-empty SpecialisedObservableCollection of item details and ignores
    /// anything else. Restored items go back into the grid, leave RemovedItemsFromGrid, are
    /// validated and mark the collection dirty.
    /// </summary>
    private void AddDeletedItems(object items)
    {
      if (items != null && items is SpecialisedObservableCollection<CatalogueItemDetailsViewModel>)
      {
        var deletedItems = items as SpecialisedObservableCollection<CatalogueItemDetailsViewModel>;
        if (deletedItems.Any())
        {
          CatalogueItems.AddIsBusy();
          CatalogueItems.AddRange(deletedItems);
          if (CatalogueItems != null && CatalogueItems.RemovedItemsFromGrid != null && CatalogueItems.RemovedItemsFromGrid.Any())
          {
            CatalogueItems.RemovedItemsFromGrid.RemoveRange(deletedItems);
          }

          CatalogueItems.ValidateAddedData(deletedItems.ToList());
          CatalogueItems.RemoveIsBusy();
          CatalogueItems.AddIsDirty();
        }
      }
    }

    /// <summary>
    /// Unlike OnSelected, this creates the collection without the CollectionChanged handler or the
    /// dummy-template flag, and it builds the filter with true. It refreshes only when a catalogue
    /// id is set.
    /// </summary>
    void RefreshData()
    {
      AddIsBusy();
      if (CatalogueItems == null)
      {
        CatalogueItems = new CatalogueItemCollectionViewModel(NavigationContext,false);
      }

      var filter = new CatalogueHeaderDetailViewModel(NavigationContext, true) { CatId = SharedData?.CatalogueId };
      this.CatalogueItems.SetFilters(this.SharedData.CatalogueId,filter);

      if (!string.IsNullOrEmpty(this.SharedData.CatalogueId))
      {
        this.CatalogueItems.Refresh();
      }

      RemoveIsBusy();
    }

    public override bool Validate()
    {
      // When items exist, the step passes only if no item has IsItemValid equal to false; with no
      // items it shows a critical alert instead.
      if (this.CatalogueItems != null && this.CatalogueItems.Any())
      {
        // An invalid item keeps the step from moving on, so no stale item XML is saved.
        return !this.CatalogueItems.Where(x => x.IsItemValid == false).Any();
      }

      Common.Services.IViewModelService serv = this.VMService;
      serv.DialogService.AlertOnUI(Common.Model.MessageType.Critical, "Atleast one item is mandatory for catalogue.");
      return false;
    }

    /// <summary>
    /// This will call everytime when this step is viewing to user.
    /// </summary>
    protected override void OnSelected()
    {
      AddIsBusy();
      if (CatalogueItems == null)
      {
        CatalogueItems = new CatalogueItemCollectionViewModel(NavigationContext,false);
        CatalogueItems.CollectionChanged += CatalogueItems_CollectionChanged;
        CatalogueItems.IsDummyTemplate = true;
      }

      // Both lookups start here but are not awaited, so RemoveIsBusy below can run while they are
      // still loading; each lookup holds its own busy count.
      Task task = Task.WhenAll(new[] { this.GetUOMListAsync(), this.GetDGLListAsync()});

      // For example, catalogue "C1" moving from duration "D1" to "D2" reloads, while the same
      // duration and flag leave the current items untouched.
      if (!string.IsNullOrEmpty(this.SharedData.CatalogueId) && ((this._durationId != this.SharedData.DurationId) || (this.SharedData.IsNewDuration != this._isNewSchedule)))
      {
        var filter = new CatalogueHeaderDetailViewModel(NavigationContext, false) { CatId = SharedData?.CatalogueId };
        this.CatalogueItems.SetFilters(this.SharedData.CatalogueId, filter);
        // Stored before Refresh so the next visit compares against the values just loaded.
        this._isNewSchedule = this.SharedData.IsNewDuration;
        this._durationId = this.SharedData.DurationId;
        this.CatalogueItems.Refresh();
      }

      RemoveIsBusy();
      base.OnSelected();
    }

    private void CatalogueItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      // Adding or removing items re-evaluates command state, so Next enablement follows CanGoNext.
      this.RaiseCommandChanges();
    }

    /// <summary>
    /// This method will call before "GoNext" and this will decide "can you move user to next step or not"?
    /// </summary>
    /// <returns></returns>
    public override bool CanGoNext()
    {
      return this.CatalogueItems != null && CatalogueItems.Any();
    }

    /// <summary>
    /// This will call automatically (if CanGoNext() return true) when user try to move to next Step.
    /// Here in this class we will add all the catalogue items as XML in the shared data object.
    /// </summary>
    public override void GoNext()
    {
      // The XML is written only when every item is valid; Validate keeps the step from moving on
      // otherwise.
      if (this.SharedData != null && this.CatalogueItems != null && CatalogueItems.Any() && !this.CatalogueItems.Where(x => x.IsItemValid == false).Any())
      {
        StringBuilder sb = new StringBuilder();
        // Each item becomes a row, and blank strings and null nullable values are left out rather
        // than written empty. Values are wrapped in CDATA, and booleans are written as "True" or
        // "False". For example, PartName "Valve" with IsDangerousGoods false gives a row holding
        // PartName <![CDATA[Valve]]> and IsDangerousGoods <![CDATA[False]]>.
        var items = new XElement("root", this.CatalogueItems.Select(li =>
                             new XElement("row",
                                  !string.IsNullOrWhiteSpace(li.CatalogueItemId) ? new XElement("CID_ID", new XCData(li.CatalogueItemId)) : null,
                                  !string.IsNullOrWhiteSpace(li.MakersRef) ? new XElement("MakersRef", new XCData(li.MakersRef)) : null,
                                  !string.IsNullOrWhiteSpace(li.DrawingPos) ? new XElement("DrawingPos", new XCData(li.DrawingPos)) : null,
                                  !string.IsNullOrWhiteSpace(li.PartName) ? new XElement("PartName", new XCData(li.PartName)) : null,
                                  !string.IsNullOrWhiteSpace(li.UOM) ? new XElement("MUN_ID", new XCData(li.UOM)) : null,
                                  !string.IsNullOrWhiteSpace(li.PartDiscription) ? new XElement("Description", new XCData(li.PartDiscription)) : null,
                                  li.IsCertificateRequired.HasValue ? new XElement("CertificateRequired", new XCData(li.IsCertificateRequired.ToString())) : null,
                                  !string.IsNullOrWhiteSpace(li.CertificateName) ? new XElement("CertificateName", new XCData(li.CertificateName)) : null,
                                  !string.IsNullOrWhiteSpace(li.DangerousGoodId) ? new XElement("DGL_ID", new XCData(li.DangerousGoodId)) : null,
                                  !string.IsNullOrWhiteSpace(li.HarmonizedNumber) ? new XElement("HarmonizedNumber", new XCData(li.HarmonizedNumber)) : null,
                                   li.HarmonizedWeight.HasValue ? new XElement("HarmonizedWeight", new XCData(li.HarmonizedWeight.ToString())) : null,
                                   !string.IsNullOrWhiteSpace(li.PlateSheetNumber) ? new XElement("PlateSheetNumber", new XCData(li.PlateSheetNumber)) : null,
                                   li.IsDangerousGoods.HasValue ? new XElement("IsDangerousGoods", new XCData(li.IsDangerousGoods.ToString())) : null,
                                   !string.IsNullOrWhiteSpace(li.ComponentName) ? new XElement("ComponentName", new XCData(li.ComponentName)) : null)));

          sb.Append(items.ToString());

        // When the guard fails, ItemsXml keeps whatever it held before, and base.GoNext still
        // runs.
        this.SharedData.ItemsXml = sb.ToString();

      }

      base.GoNext();
    }

    private void CleanUpData()
    {
      if (this.CatalogueItems != null)
      {
        // The handler is detached before the collection is released so the step stops reacting to
        // it. _durationId and _isNewSchedule are kept, so a later OnSelected with the same values
        // builds an empty collection without reloading items.
        this.CatalogueItems.CollectionChanged -= this.CatalogueItems_CollectionChanged;
        this.CatalogueItems.Cleanup();
        this.CatalogueItems = null;
      }
    }

    public override void Cleanup()
    {
      this.CleanUpData();
      this._showDeletedItemsCommand = null;
      base.Cleanup();
    }
  }
}
