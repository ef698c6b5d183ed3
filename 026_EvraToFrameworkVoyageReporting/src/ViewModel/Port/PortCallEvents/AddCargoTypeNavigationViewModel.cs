/*
 * Backs an add-cargo-type screen: Refresh takes an id string, builds a fresh, empty cargo type
 * detail carrying that id and listens to it. Each change on the detail re-evaluates the save
 * command, which is enabled only while the detail is dirty. A save that validates trims the text
 * and marks this view busy around the detail's own save. The detail's SaveExecuted event closes
 * the screen when it reports success, and Cleanup detaches both listeners before releasing the
 * detail.
 */
using System;
using System.Threading.Tasks;
using System.ComponentModel;

using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
  public class AddCargoTypeNavigationViewModel : BaseNavigationViewModel
  {
    #region Private Members

    /// <summary>
    /// Id from the latest Refresh parameter; null when that parameter is not a string.
    /// </summary>
    private string _vgtId;

    #endregion

    #region Properties

    private PosCargoTypeDetailViewModel _cargoType;
    public PosCargoTypeDetailViewModel CargoType
    {
      get { return _cargoType; }
      set { Set(() => CargoType, ref _cargoType, value); }
    }

    #endregion

    #region Commands

    private RelayCommand _saveCommand;
    public RelayCommand SaveCommand
    {
      // Created lazily on first access; the command asks CanSave, and RaiseCommandChanges makes it
      // ask again.
      get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
    }
    #endregion

    #region Constructor

    public AddCargoTypeNavigationViewModel()
      : base("Cargo Type", "Cargo Type", null)
    {
      // Sample data for the designer only; at runtime CargoType stays null until Refresh supplies
      // an id.
      if (IsInDesignMode)
      {
        HookContext(NavigationContext.DesignContext());
        CargoType = new PosCargoTypeDetailViewModel(new PosCargoTypeDetail(), NavigationContext)
        {
          CargoType = "This text is thirty characters long."
        };
      }

    }

    #endregion

    #region Refresh
     
    protected override void Refresh(object parameter)
    {
      // A non-string parameter gives null, and a null or whitespace id leaves the current
      // CargoType unchanged.
      _vgtId = parameter as string;

      if (!string.IsNullOrWhiteSpace(_vgtId))
      {
        CargoType = new PosCargoTypeDetailViewModel(new PosCargoTypeDetail() { VgtId = _vgtId }, NavigationContext);
        // Both subscriptions are removed again in Cleanup.
        CargoType.PropertyChanged += CargoType_PropertyChanged;
        CargoType.SaveExecuted += CargoType_SaveExecuted;
      }
    }
    #endregion

    #region Commands

    public override void RaiseCommandChanges()
    {
      if (SaveCommand != null)
      {
        SaveCommand.RaiseCanExecuteChanged();
      }

      base.RaiseCommandChanges();
    }

    public override bool CanClose()
    {
      // Closing is allowed when this view is not busy; while it is busy, closing is allowed only
      // if the detail exists and is not busy itself.
      return !IsBusy || (CargoType != null && !CargoType.IsBusy);
    }

    #endregion

    #region Event Handlers

    private void CargoType_SaveExecuted(object sender, EventArgs<bool> eventOccurred)
    {
      // Only a true result closes the screen; a false result or a null event leaves it open.
      if (eventOccurred != null && eventOccurred.Data)
      {
        CloseAfterSave();
      }
    }

    private void CargoType_PropertyChanged(object sender, PropertyChangedEventArgs eventOccurred)
    {
      // Any property change on the detail, such as one that changes IsDirty, re-evaluates
      // SaveCommand so CanSave sees the current state.
      RaiseCommandChanges();
    }

    #endregion

    #region Command Can Execute

    private bool CanSave()
    {
      return CargoType != null && CargoType.IsDirty;
    }

    #endregion

    #region Command Execute

    private void Save()
    {
      // RelayCommand takes a synchronous action, so the save is started and the returned task is
      // not awaited.
      Task saveTask = SaveAsync();
    }

    private async Task SaveAsync()
    {
      // An invalid detail is not saved and the busy flag is not touched.
      if (CargoType != null && CargoType.Validate())
      {
        // Surrounding spaces are removed before saving, so "  Bulk  " is stored as "Bulk".
        CargoType.CargoType = CargoType.CargoType.Trim();
        AddIsBusy();
        await CargoType.Save();
        RemoveIsBusy();
      }
    }

    #endregion

    #region IClosable Implementation

    public override void Cleanup()
    {
      if (_saveCommand != null)
      {
        _saveCommand = null;
      }

      if (CargoType != null)
      {
        // Handlers are detached before the detail is cleaned up, so it no longer calls back into
        // this view.
        CargoType.PropertyChanged -= CargoType_PropertyChanged;
        CargoType.SaveExecuted -= CargoType_SaveExecuted;
        CargoType.Cleanup();
        CargoType = null;
      }

      base.Cleanup();
    }

    #endregion
  }
}
