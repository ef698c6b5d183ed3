/*
 * Lists a crew member's compatibility records and drives an add, edit or view dialog and a
 * confirmed delete for them. The Refresh(CancellationToken) override reloads the items from the
 * crewing data service, using the crew id given at construction and the two incompatibility type
 * keys built in the constructor. Add, edit and view each clean up any earlier dialog and open a
 * new AddEditCompatibilityDialogViewModel, but only when the navigation context has no unsaved
 * changes; otherwise they show a warning. A messenger subscription reloads the list when an add is
 * broadcast for the same navigation context, and Cleanup unregisters it.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
  public class CompatibilityCollectionViewModel : BaseEntityCollection<CrewCompatibilityDetailViewModel>
  {
    #region Private Fields

    private string _crewId;
    /// <summary>
    /// Type keys sent with every load request; built once in the constructor and released in
    /// Cleanup.
    /// </summary>
    private List<string> compatibilityTypeList;
    /// <summary>
    /// Dialog currently shown for add, edit or view; each of those actions cleans up the old one
    /// before assigning a new one.
    /// </summary>
    private AddEditCompatibilityDialogViewModel _addEditCompatibility;
    private RelayCommand _viewCompatibilityCommand;

    #endregion Private Fields

    #region Public Properties

    public AddEditCompatibilityDialogViewModel AddEditCompatibility
    {
      get { return _addEditCompatibility; }
      set
      {
        Set(() => AddEditCompatibility, ref _addEditCompatibility, value);
      }
    }

    /// <summary>
    /// Created lazily on first access; Cleanup nulls the field, so a later access would build a
    /// fresh command.
    /// </summary>
    public RelayCommand ViewCompatibilityCommand => _viewCompatibilityCommand ?? (_viewCompatibilityCommand = new RelayCommand(ViewCompatibility, CanViewCompatibility));

    #endregion Public Properties

    #region Public Constructors

    public CompatibilityCollectionViewModel(INavigationContext context, string crewId) : base(context)
    {
      _crewId = crewId;
      compatibilityTypeList = new List<string>
        {
          EnumsHelper.GetKeyValue(IncompatibilityType.Compatability),
          EnumsHelper.GetKeyValue(IncompatibilityType.Promotable),
        };
      // The handler reacts only to Add messages from this navigation context; Cleanup unregisters
      // it.
      Messenger.Default.Register<EntityChangedMessage<CrewCompatibilityDetail>>(this, CompatibilityCreated);
    }

    #endregion Public Constructors

    #region Protected Methods

    /// <summary>
    /// Each entry is added only when its own Crew security key grants permission, so the menu holds
    /// zero to three items, always in the order Edit, Delete, View.
    /// </summary>
    protected override List<MenuItem> InitialiseContextMenu()
    {
      List<MenuItem> items = new List<MenuItem>();
      if (VMService.ModuleService.GetSecurityKey("Crew", "E986A3BB-4B6F-4B12-8270-5A7B56BF4F3C").Permission)
      {
        items.Add(new MenuItem
        {
          Label = "Edit",
          Command = EditCommand,
          Icon = new ResourceIcon("EditGeometry"),
          EllipseSize = 15
        });
      }
      if (VMService.ModuleService.GetSecurityKey("Crew", "C8649FF8-1223-4F57-918E-4152D54124CB").Permission)
      {
        items.Add(new MenuItem
        {
          Label = "Delete",
          Command = DeleteCommand,
          Icon = new ResourceIcon("DeleteGeometry"),
          EllipseSize = 16
        });
      }
      if (VMService.ModuleService.GetSecurityKey("Crew", "CBFE503C-E31F-4E18-9DD9-347A9A0A08D1").Permission)
      {
        items.Add(new MenuItem
        {
          Label = "View",
          Command = ViewCompatibilityCommand,
          Icon = new ResourceIcon("ViewGeometry"),
          EllipseSize = 16
        });
      }
      return items;
    }

    protected override void ExecuteAdd()
    {
      // A null navigation context also falls through to the unsaved-changes warning, not only a
      // dirty one.
      if (NavigationContext != null && !NavigationContext.IsDirty)
      {
        AddEditCleanup();
        // A null entity with the false flag opens the dialog for a new record; the current
        // entities are passed along, or null when the list is unset or empty.
        AddEditCompatibility = new AddEditCompatibilityDialogViewModel(null, _crewId, false, NavigationContext, 
          (Items != null && Items.Any()) == true ? Items.Select(x => x.Entity).ToList() : null);
        AddEditCompatibility.IsExpanded = true;
        return;
      }
      ShowSaveOrCancelMessage();
    }

    /// <summary>
    /// Only an IsCancelled value of exactly true blocks editing.
    /// </summary>
    protected override bool CanEdit() => SelectedItem != null && SelectedItem.IsCancelled != true && base.CanEdit();

    protected override void ExecuteEdit(CrewCompatibilityDetailViewModel item)
    {
      if (NavigationContext != null && !NavigationContext.IsDirty)
      {
        AddEditCleanup();
        AddEditCompatibility = new AddEditCompatibilityDialogViewModel(SelectedItem.Entity, _crewId, false, NavigationContext,
          (Items != null && Items.Any()) == true ? Items.Select(x => x.Entity).ToList() : null);
        AddEditCompatibility.IsExpanded = true;
        return;
      }
      ShowSaveOrCancelMessage();
    }

    /// <summary>
    /// Nothing is deleted here: the confirmation's Closed callback runs the delete only when the
    /// dialog returns true, so No or dismissing the dialog leaves the record alone.
    /// </summary>
    protected override async Task ExecuteDelete(CrewCompatibilityDetailViewModel item)
    {
      if (SelectedItem != null)
      {
        DialogParameters parameters = new DialogParameters
        {
          Content = "Selected compatibility record will be deleted.\nDo you want to continue?",
          OkButtonContent = "Yes",
          CancelButtonContent = "No",
          Closed = async returnValue =>
          {
            if (object.Equals(returnValue, true))
            {
              // The id is read from the selection as it stands when the dialog closes, not when
              // the delete was requested.
              var deleteIncompatibility = GetDeleteParameters();
              await DeleteIncompatibility(deleteIncompatibility, GetCurrentCancellationToken());
            }
          }
        };
        VMService.DialogService.Confirm(parameters);
      }
    }

    private async Task DeleteIncompatibility(List<string> deleteIncompatibility, CancellationToken token)
    {
      // Any other case, including an empty id list, shows the interlinked-records warning and
      // skips the service call.
      if (deleteIncompatibility != null && deleteIncompatibility.Any() && !SelectedItem.IsLinkedRecocord)
      {
        bool result = false;
        AddIsBusy();
        try
        {
          // A cancelled token leaves result false, so cancellation is reported as a failed delete.
          result = await VMService.DataService.CrewingDataserviceAPI.DeleteCrewCompatibility(deleteIncompatibility, token);
        }
        catch(OperationCanceledException)
        { }
        finally
        {
          RemoveIsBusy();
        }
        if (result)
        {
          VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Compatibility details deleted successfully.");
          // The delete is broadcast with this context's ID, or an empty string without a context;
          // this class's own handler ignores it because it reacts only to Add.
          Messenger.Default.Send(new EntityChangedMessage<CrewCompatibilityDetail>(SelectedItem.Entity, ChangeTypes.Delete, NavigationContext != null ? NavigationContext.ID : string.Empty));
          Refresh();
        }
        else
        {
          VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to delete compatibility details.");
        }
        // After any attempt, an open dialog is collapsed and the dirty flag cleared so it does not
        // block the next add, edit or view.
        if (AddEditCompatibility != null)
        {
          ClearIsDirty();
          AddEditCompatibility.IsExpanded = false;
        }
      }
      else
      {
        VMService.DialogService.AlertOnUI(MessageType.Warning, "Sorry! Cannot delete interlinked records.");
      }
    }

    /// <summary>
    /// Returns a one-element list holding the selected record's CompatibilityId, or an empty list
    /// when there is no selection or entity.
    /// </summary>
    private List<string> GetDeleteParameters() 
    {
      var ids = new List<string>();
      if(SelectedItem != null && SelectedItem.Entity != null)
      {
        ids.Add(SelectedItem.Entity.CompatibilityId);
      }
      return ids;
    }

    protected override bool CanDelete() => SelectedItem != null && SelectedItem.IsCancelled != true && base.CanDelete();

    /// <summary>
    /// The View command's enabled state depends on SelectedItem, so it must be re-evaluated along
    /// with the base commands.
    /// </summary>
    protected override void RaiseCommandChanges()
    {
      ViewCompatibilityCommand.RaiseCanExecuteChanged();
      base.RaiseCommandChanges();
    }

    protected override async Task Refresh(CancellationToken token)
    {
      await SetCrewCompatibilityDetailsAsync(token);
    }

    #endregion protected Methods

    #region Private Methods

    /// <summary>
    /// Reloads only for an Add with a non-null entity whose ContextId equals this navigation
    /// context's ID; other change types and other contexts are ignored.
    /// </summary>
    private void CompatibilityCreated(EntityChangedMessage<CrewCompatibilityDetail> obj)
    {
      if (obj != null && obj.Entity != null && obj.ChangeType == ChangeTypes.Add 
        && NavigationContext != null && object.Equals(obj.ContextId, NavigationContext.ID))
      {
        Refresh();
      }
    }

    private bool CanViewCompatibility()
    {
      return SelectedItem != null;
    }

    private void ViewCompatibility()
    {
      if (NavigationContext != null && !NavigationContext.IsDirty)
      {
        AddEditCleanup();
        AddEditCompatibility = new AddEditCompatibilityDialogViewModel(SelectedItem.Entity, _crewId, true, NavigationContext,
          (Items != null && Items.Any()) == true ? Items.Select(x => x.Entity).ToList() : null);
        AddEditCompatibility.IsExpanded = true;
        return;
      }
      ShowSaveOrCancelMessage();
    }

    private void ShowSaveOrCancelMessage()
    {
      VMService.DialogService.AlertOnUI(MessageType.Warning, "The current record has un-saved changes! Please Save or Cancel to proceed.");
    }

    private async Task SetCrewCompatibilityDetailsAsync(CancellationToken token)
    {
      // A blank or whitespace crew id skips loading entirely, leaving the current items in place.
      if (!string.IsNullOrWhiteSpace(_crewId))
      {
        // Existing items are released and removed before the request, so the list stays empty
        // while the call is pending.
        if (Items != null && Items.Any())
        {
          CleanupItems();
          Clear();
        }
        List<CrewCompatibilityDetail> _tempCompatibilityList = null;
        // The busy indicator is removed in finally, so it stays balanced even when the call
        // throws; only cancellation is swallowed, and it leaves the list null.
        AddIsBusy();
        try
        {
          _tempCompatibilityList = await this.VMService.DataService.CrewingDataserviceAPI.GetCompatibilityDetailsByCrewId(new GetCompatibilityDetailsByCrewIdRequest { CrewId = _crewId, CompatibilityList = compatibilityTypeList, CompatibilityId = null }, token);
        }
        catch (OperationCanceledException)
        { }
        finally
        {
          RemoveIsBusy();
        }
        // A null result, from a failure or a cancellation, clears the selection and releases the
        // items, leaving the collection usable for later reloads.
        if (_tempCompatibilityList != null)
        {
          AddRange(_tempCompatibilityList.Select(x => new CrewCompatibilityDetailViewModel(x, NavigationContext, false)));
          // The first loaded record becomes selected, or null when the service returned an empty
          // list.
          SelectedItem = Items.FirstOrDefault();
        }
        else
        {
          SelectedItem = null;
          CleanupItems();
          Clear();
        }
      }
    }

    /// <summary>
    /// Cleans up the previous dialog only; the field keeps its reference until the caller assigns a
    /// new dialog.
    /// </summary>
    private void AddEditCleanup()
    {
      if (_addEditCompatibility != null)
      {
        _addEditCompatibility.Cleanup();
      }
    }

    /// <summary>
    /// Unregisters the messenger handler, cleans up the dialog, drops the type list and the
    /// command, then runs the base cleanup.
    /// </summary>
    public override void Cleanup()
    {
      Messenger.Default.Unregister<EntityChangedMessage<CrewCompatibilityDetail>>(this, CompatibilityCreated);
      if (_addEditCompatibility != null)
      {
        _addEditCompatibility.Cleanup();
      }
      if (compatibilityTypeList != null)
      {
        compatibilityTypeList.Clear();
        compatibilityTypeList = null;
      }
      _viewCompatibilityCommand = null;
      base.Cleanup();
    }

    #endregion Private Methods
  }
}
