/*
 * Runs a two-step dialog that first lets the user search for existing generic spares and map the
 * selected ones to a parent. From there it can switch to a form for creating a new spare. Refresh
 * reads the parent id and the already-added part ids from a dictionary, builds the search view and
 * the new-part form, and shows the search through Context. The Add New command hides the search,
 * retitles the dialog, loads the form's lookups, pre-fills the form from the search fields and
 * then swaps Context. Saving validates and saves the part details. When the details report a
 * successful save, the result is sent through the MvvmLight Messenger under the parent id, and the
 * dialog closes. Callbacks from the child views call RaiseCommandChanges so that the three
 * commands re-check whether they can run.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.SpareMaintainer.AddSpare
{
    public class AddNewGenericSpareDialogViewModel : BaseNavigationViewModel
    {
        #region fields

        /// <summary>
        /// Read from the "ParentId" entry. It is passed to MapSpares and used as the Messenger
        /// token when a new spare is saved.
        /// </summary>
        private string _parentId;

        /// <summary>
        /// Flag to check if searching
        /// </summary>
        private bool _isSearching;
        /// <summary>
        /// Read from the "PartList" entry and handed to the search view when it is created.
        /// </summary>
        private List<string> _addedPartIds;
        private AddNewGenericPartDetailViewModel _newPartDetails;
        /// <summary>
        /// Holds the child view currently shown: SearchView after Refresh, NewPartDetails after the
        /// Add New command.
        /// </summary>
        private BaseViewModel _context;
        private MapGenericSpareViewModel _searchView;
        /// <summary>
        /// Set to true when the form is opened and read by SetDialogTitle to choose the title.
        /// </summary>
        private bool _isAddNewPart;
        private RelayCommand _mapCommand;
        private RelayCommand _addNewSpareCommand;
        private RelayCommand _saveCommand;

      /// <summary>
      /// Add new part details
      /// </summary>
      public AddNewGenericPartDetailViewModel NewPartDetails
      {
        get
        {
          return this._newPartDetails;
        }
        set
        {
          this.Set<AddNewGenericPartDetailViewModel>((Expression<Func<AddNewGenericPartDetailViewModel>>) (() => this.NewPartDetails), ref this._newPartDetails, value);
        }
      }

      /// <summary>
      /// Context for hsoting the control
      /// </summary>
      public BaseViewModel Context
      {
        get
        {
          return this._context;
        }
        set
        {
          this.Set<BaseViewModel>((Expression<Func<BaseViewModel>>) (() => this.Context), ref this._context, value);
        }
      }

      /// <summary>
      /// View to search spare
      /// </summary>
      public MapGenericSpareViewModel SearchView
      {
        get
        {
          return this._searchView;
        }
        set
        {
          this.Set<MapGenericSpareViewModel>((Expression<Func<MapGenericSpareViewModel>>) (() => this.SearchView), ref this._searchView, value);
        }
      }

      /// <summary>
      /// Flag to check whether it is add new part
      /// </summary>
      public bool IsAddNewPart
      {
        get
        {
          return this._isAddNewPart;
        }
        set
        {
          this.Set<bool>((Expression<Func<bool>>) (() => this.IsAddNewPart), ref this._isAddNewPart, value);
        }
      }

      /// <summary>
      /// Created on first access. It can run only when at least one search result is selected.
      /// </summary>
      public RelayCommand MapCommand
      {
        get
        {
          if (this._mapCommand == null)
            this._mapCommand = new RelayCommand(new Action(this.MapSpares), new Func<bool>(this.CanMapSpares));
          return this._mapCommand;
        }
      }

      /// <summary>
      /// Created on first access. It can run only after a search has been made and the user holds
      /// the required module permission.
      /// </summary>
      public RelayCommand AddNewSpareCommand
      {
        get
        {
          if (this._addNewSpareCommand == null)
            this._addNewSpareCommand = new RelayCommand(new Action(this.OpenAddNewSpareView), new Func<bool>(this.CanOpenAddNewSpare));
          return this._addNewSpareCommand;
        }
      }

      /// <summary>
      /// Created on first access. It can run when the new part's details, or the navigation
      /// context, report unsaved changes.
      /// </summary>
      public RelayCommand SaveCommand
      {
        get
        {
          if (this._saveCommand == null)
            this._saveCommand = new RelayCommand(new Action(this.Save), new Func<bool>(this.CanSave));
          return this._saveCommand;
        }
      }
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public AddNewGenericSpareDialogViewModel()
          : base("Find Spares", "Find Spare Dailog", (BaseIconViewModel) null)
        {
          if (!this.IsInDesignMode)
            return;
        }

        /// <summary>
        /// Refresh
        /// </summary>
        /// <param name="parameter"></param>
        protected override void Refresh(object parameter)
        {
          // Parameters are read first because InitialiseViews passes _addedPartIds to the new
          // search view. Context is set last so the fresh SearchView is the one shown.
          this.ExtractParameters(parameter);
          this.InitialiseViews();
          this.Context = (BaseViewModel) this.SearchView;
        }

        /// <summary>
        /// Raise command chanches
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Only commands that already exist are notified, so the null checks avoid creating
            // them through their getters.
            if (this._mapCommand != null)
                this._mapCommand.RaiseCanExecuteChanged();
            if (this._addNewSpareCommand != null)
                this._addNewSpareCommand.RaiseCanExecuteChanged();
            if (this._saveCommand != null)
                this._saveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Extract parameters
        /// </summary>
        /// <param name="parameter"></param>
        private void ExtractParameters(object parameter)
        {
          // Any parameter that is not a Dictionary<string, object> leaves _parentId and
          // _addedPartIds unchanged.
          if (!(parameter is Dictionary<string, object>))
            return;
          Dictionary<string, object> values = parameter as Dictionary<string, object>;
          if (values == null)
            return;
          // The dictionary indexer throws KeyNotFoundException if "ParentId" or "PartList" is
          // absent. If PartList holds some other type, the as cast yields null.
          this._parentId = Convert.ToString(values["ParentId"]);
          this._addedPartIds = values["PartList"] as List<string>;
        }

        /// <summary>
        /// Initalise views
        /// </summary>
        private void InitialiseViews()
        {
          // Selection changes and completed searches both call RaiseCommandChanges, so Map and Add
          // New re-check their state.
          this.SearchView = new MapGenericSpareViewModel(this.NavigationContext, this._addedPartIds)
          {
            IsVisible = true,
            OnSelectedItemsChanged = (Action) (() => this.RaiseCommandChanges()),
            OnSearched = (Action) (() => this.RaiseCommandChanges())
          };
          // Adds EnableSideDetails to the same selection callback, and it also calls
          // RaiseCommandChanges.
          this.SearchView.OnSelectedItemsChanged += new Action(this.EnableSideDetails);
          // This form is replaced by a new instance each time ShowAddNewSpares runs.
          this.NewPartDetails = new AddNewGenericPartDetailViewModel(this.NavigationContext);
        }

        /// <summary>
        /// Map spares
        /// </summary>
        private bool CanMapSpares()
        {
          // Counts the selected results. For example, with three results and one selected the
          // count is 1, so the command is enabled. A missing view or list gives false.
          return this.SearchView != null && this.SearchView.PartList != null && this.SearchView.PartList.Count<GenericSpareSearchResponseViewModel>(part => part.IsSelected) > 0;
        }

        /// <summary>
        /// Map spares
        /// </summary>
        private void MapSpares()
        {
          if (this.SearchView == null)
            return;
          // Maps the selected parts to _parentId and then closes the dialog.
          this.SearchView.MapSpares(this._parentId);
          this.CloseAfterSave();
        }

        /// <summary>
        /// Checks if can open add new spare
        /// </summary>
        /// <returns></returns>
        private bool CanOpenAddNewSpare()
        {
          // Also requires the permission from the module's security key, so a user without it
          // cannot open the form even after searching.
          return this._searchView != null && this._searchView.IsSearched && this.VMService.ModuleService.GetSecurityKey("MarineMaintenance", "533087BC-FA5B-441B-960C-9AEA888DBF5B").Permission;
        }

        /// <summary>
        /// Opens add new spare view
        /// </summary>
        private void OpenAddNewSpareView()
        {
          if (this.SearchView != null)
            this.SearchView.IsVisible = false;
          this.IsAddNewPart = true;
          this.SetDialogTitle();
          // The task is not awaited, so the command returns before the lookups have finished
          // loading.
          Task task = this.ShowAddNewSpares();
        }

        /// <summary>
        /// Method to set dialog title
        /// </summary>
        private void SetDialogTitle()
        {
          // The title follows IsAddNewPart. It must be called after that flag changes.
          if (this.IsAddNewPart)
            this.Title = "Add New Spare";
          else
            this.Title = "Find Spares";
        }

        /// <summary>
        /// Show add new spares
        /// </summary>
        /// <returns></returns>
        private async Task ShowAddNewSpares()
        {
          // Each opening creates a new form, so values from an earlier form are not carried over.
          this.NewPartDetails = new AddNewGenericPartDetailViewModel(this.NavigationContext);
          this.AddIsBusy();
          try
          {
            // Refresh loads the three lookup lists. The dialog shows busy for the whole load.
            await this.NewPartDetails.Refresh();
          }
          catch (OperationCanceledException)
          {
          }
          finally
          {
            this.RemoveIsBusy();
          }
          // Edits in the form re-check the dialog's commands. This is subscribed after the lookups
          // load.
          this.NewPartDetails.ValueChanged += new Action(this.RaiseCommandChanges);
          // The pre-fill and both subscriptions happen only when the search view and its result
          // list exist.
          if (this.NewPartDetails != null && this.NewPartDetails.PartDetails != null && this.SearchView != null && this.SearchView.PartList != null)
          {
            // Copies the search criteria into the new part, so the user does not re-type the name,
            // drawing position, maker reference or plate sheet number.
            this.NewPartDetails.PartDetails.VesselInventoryName = this.SearchView.PartName;
            this.NewPartDetails.PartDetails.DrawingPosition = this.SearchView.DrawingPosition;
            this.NewPartDetails.PartDetails.MakerReferenceNumber = this.SearchView.MakerReference;
            this.NewPartDetails.PartDetails.PlateSheetNumber = this.SearchView.PlateSheetNumber;
            // Any property change on the details re-checks CanSave, which reads IsDirty.
            this.NewPartDetails.PartDetails.PropertyChanged += new PropertyChangedEventHandler(this.NewPartDetails_PropertyChanged);
            // The dialog only publishes and closes once the details report their save through this
            // event.
            this.NewPartDetails.PartDetails.SaveExecuted += new EventHandler<EventArgs<bool>>(this.PartDetails_SaveExecuted);
          }
          // Swapping Context replaces the search view with the form in the hosted area.
          this.Context = (BaseViewModel) this.NewPartDetails;
        }

        /// <summary>
        /// Property changed of part details
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArg"></param>
        private void NewPartDetails_PropertyChanged(object sender, PropertyChangedEventArgs eventArg)
        {
          this.RaiseCommandChanges();
        }

        /// <summary>
        /// Called on save on part details
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void PartDetails_SaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
          // Continues only when the event carries true and has a sender.
          if (eventArgs == null || !eventArgs.Data || sender == null)
            return;
          if (sender is GenericSpareDetailsViewModel parent)
          {
            // Builds a search-result entry from the saved details, so receivers get the new spare
            // in the same shape as search results.
            GenericSpareSearchResponseViewModel data = new GenericSpareSearchResponseViewModel(new EvraTo.Contracts.Custom.SpareMaintainer.GenericSpareSearchResponse()
            {
              SpareId = parent.VivId,
              VesselInventoryName = parent.VesselInventoryName,
              MakerReferenceNumber = parent.MakerReferenceNumber,
              DrawingPosition = parent.DrawingPosition,
              PlateSheetNumber = parent.PlateSheetNumber,
              IsCertificateRequired = parent.IsCertificateRequired,
              IsDangerousGoods = parent.IsDangerousGoods,
              IsCritical = parent.IsCritical,
              MeasurementUnit = parent.MeasurementUnit,
              RecommendedROB = parent.RecommendedROB,
              OperationalMinimumStock = parent.OperationalMinimumStock
            }, this.NavigationContext, true);
            // Using _parentId as the Messenger token delivers the message only to recipients
            // registered with that same token.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<GenericSpareSearchResponseViewModel>(data, (object) this._parentId);
            this.CloseAfterSave();
          }
        }

        /// <summary>
        /// Checks if save is enabled
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            // Enabled if the form's details are dirty, or if the navigation context is dirty. For
            // example, an untouched form with a clean context gives false.
            return (this.NewPartDetails != null && this.NewPartDetails.PartDetails != null && this.NewPartDetails.PartDetails.IsDirty) || (this.NavigationContext != null && this.NavigationContext.IsDirty);
        }

        /// <summary>
        /// Save
        /// </summary>
        private void Save()
        {
            // The form must exist and pass validation before the save starts. The save task is not
            // awaited.
            if (this.NewPartDetails == null || !this.NewPartDetails.Validate())
                return;
            Task task = this.SavePart();
        }

        /// <summary>
        /// Save Part
        /// </summary>
        /// <returns></returns>
        private async Task SavePart()
        {
          this.AddIsBusy();
          try
          {
            // The busy count is restored in finally even if the save throws. A cancelled save is
            // ignored.
            if (this._newPartDetails != null && this._newPartDetails.PartDetails != null)
              await this.NewPartDetails.PartDetails.Save();
          }
          catch (OperationCanceledException)
          {
          }
          finally
          {
            this.RemoveIsBusy();
          }
        }

        /// <summary>
        /// Close pop up
        /// </summary>
        private void ClosePopUp()
        {
          // Closes only when CanClose allows it.
          if (!this.CanClose())
            return;
          this.CloseAfterSave();
        }

        /// <summary>
        /// Enable add part button
        /// </summary>
        private void EnableAddPartButton()
        {
            // Sets _isSearching and asks the Add New command to re-check whether it can run.
            this._isSearching = true;
            if (this.AddNewSpareCommand == null)
                return;
            this.AddNewSpareCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Triggered on enabling side details
        /// </summary>
        private void EnableSideDetails()
        {
          this.RaiseCommandChanges();
        }

        /// <summary>
        /// Reset side details
        /// </summary>
        /// <param name="selectedPart"></param>
        /// <returns></returns>
        private async Task ResetSideDetails(FindSpareResponseViewModel selectedPart)
        {
        }

        /// <summary>
        /// Cleanus the base dialog
        /// </summary>
        public override void Cleanup()
        {
          // The commands are dropped first, then the child views are cleaned up, and the base
          // cleanup runs last.
          this.CleanUpCommands();
          this.CleanupObjects();
          base.Cleanup();
        }

        /// <summary>
        /// Cleanups the commands
        /// </summary>
        private void CleanUpCommands()
        {
            this._mapCommand = null;
            this._addNewSpareCommand = null;
            this._saveCommand = null;
        }

    /// <summary>
    /// Clean up the objects
    /// </summary>
    private void CleanupObjects()
    {
      // Each child view is cleaned up, then its field is cleared.
      if (this._searchView != null)
      {
        this._searchView.Cleanup();
        this._searchView = (MapGenericSpareViewModel) null;
      }
      if (this._newPartDetails != null)
      {
        this._newPartDetails.Cleanup();
        this._newPartDetails = (AddNewGenericPartDetailViewModel) null;
      }
      // _context points to whichever child view was shown last. It is cleaned up and cleared last.
      if (this._context == null)
        return;
      this._context.Cleanup();
      this._context = (BaseViewModel) null;
    }
    }
}
