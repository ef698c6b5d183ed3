/*
 * Holds the ordered task-breakdown steps of one JSA library job while it is edited. Each task
 * carries a SequenceNo numbered 1..n in list order, plus PreviousTask and NextTask links to the
 * tasks numbered one below and one above it. The context-menu Move Up and Move Down commands rely
 * on those links. Deleting, updating and moving tasks all renumber or re-sort the list and rebuild
 * the links. Collection changes are reported to the owner through RaiseExternalCommandChanges and
 * also refresh this class's own commands.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

public class JsaLibraryTaskBreakdownCollectionViewModel : BaseEditableCollection<JSALibraryTaskBreakdownDetailViewModel>
{
    public Action RaiseExternalCommandChanges;

    /// <summary>
    /// A non-blank job id stops the last remaining task from being deleted; with a blank id the
    /// check is skipped.
    /// </summary>
    private string _jobId;

    private List<JSALibraryTaskBreakdownDetailViewModel> _items;

    private bool _isInEditMode;

    public bool IsInEditMode
    {
        get => _isInEditMode;
        set => Set(() => IsInEditMode, ref _isInEditMode, value);
    }

    private RelayCommand _moveUpCommand;

    public RelayCommand MoveUpCommand => _moveUpCommand ?? (_moveUpCommand = new RelayCommand(MoveUp, CanMoveUp));

    private RelayCommand _moveDownCommand;

    public RelayCommand MoveDownCommand => _moveDownCommand ?? (_moveDownCommand = new RelayCommand(MoveDown, CanMoveDown));

    /// <summary>
    /// Running counter, used both to give new tasks their number and to renumber the list.
    /// </summary>
    private int _sequenceNumber = 0;

    public JsaLibraryTaskBreakdownCollectionViewModel(INavigationContext navigationContext, string jobId, Action raiseExternalCommand)
        : base(navigationContext)
    {
        RaiseExternalCommandChanges = raiseExternalCommand;
        _jobId = jobId;
    }

    protected override void ExecuteDelete()
    {
        if (!string.IsNullOrWhiteSpace(_jobId))
        {
            // Keeps at least one task; with a single task left, only a warning is shown.
            if (ItemsCount > 1)
            {
                Remove(SelectedItem);
                AddIsDirty();

                RaiseExternalCommandChanges();

                // Closes the gap left by the removed task, e.g. tasks 1,2,3 after deleting 2
                // become 1,2 and are relinked.
                SetSequenceNumber();

                VMService.DialogService.AlertOnUI(MessageType.Information, "Task deleted successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "There should be at least one task for the job");
            }
        }
        else
        {
            Remove(SelectedItem);
            AddIsDirty();

            RaiseExternalCommandChanges();

            SetSequenceNumber();

            VMService.DialogService.AlertOnUI(MessageType.Information, "Task deleted successfully.");
        }
    }

    public override async Task RefreshItems(CancellationToken token)
    {
        // Items are only added locally, so there is nothing to load here.
        await Task.Delay(1); //no fetching, just adding tasks
    }

    protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
    {
        RaiseExternalCommandChanges?.Invoke();

        RaiseCommandChanges();

        base.OnCollectionChanged(e);
    }

    protected override void UpdateItem(JSALibraryTaskBreakdownDetailViewModel updatedItem)
    {
        // Renumbers every task by its current position, then re-adds the tasks so the collection
        // raises change notifications.
        _sequenceNumber = 0;

        _items = Items.ToList();

        Clear();

        foreach (var item in _items)
        {
            _sequenceNumber++;

            item.SequenceNo = _sequenceNumber;
            Add(item);
        }

        // Rebuilds the previous and next links from the new numbers.
        SortItemsBySequenceNumber();
        base.UpdateItem(updatedItem);
    }

    protected override List<MenuItem> InitialiseContextMenu()
    {
        return new List<MenuItem>()
        {
            new MenuItem
            {
                Label = $"Remove Task",
                Command = DeleteCommand,
                Icon = new ResourceIcon("RemoveGeometry"),
                IsEnabled = true
            },
            new MenuItem
            {
                Label = $"Move Up",
                Command = MoveUpCommand,
                Icon = new ResourceIcon("UpArrowGeometry"),
            },
            new MenuItem
            {
                Label = $"Move Down",
                Command = MoveDownCommand,
                Icon = new ResourceIcon("DownArrowGeometry"),
            }
        };
    }

    public override object Create()
    {
        // The new task goes after the current last one, e.g. 3 existing tasks give it SequenceNo
        // 4; the item is returned, not added here.
        _sequenceNumber = ItemsCount; // Set sequence number to current number of items
        _sequenceNumber++;
        // Marked dirty at creation, before the item is added; Cancel undoes this.
        AddIsDirty();

        JSALibraryTaskBreakdownDetailViewModel item = new JSALibraryTaskBreakdownDetailViewModel(NavigationContext)
        {
            SequenceNo = _sequenceNumber
        };

        return item;
    }

    protected override void Cancel(JSALibraryTaskBreakdownDetailViewModel item,
    IDictionary<string, object> oldValues)
    {
        // Reverses the increment made in Create for the abandoned new task.
        _sequenceNumber--;
        if (IsDirty)
        {
            RemoveIsDirty();
            RaiseExternalCommandChanges?.Invoke();
        }
    }

    protected override void RaiseCommandChanges()
    {
        // The commands are created lazily, so only those already built are notified.
        if (_moveUpCommand != null)
        {
            MoveUpCommand.RaiseCanExecuteChanged();
        }
        if (_moveDownCommand != null)
        {
            MoveDownCommand.RaiseCanExecuteChanged();
        }
        base.RaiseCommandChanges();
    }

    private void SetSequenceNumber()
    {
        _sequenceNumber = 0;
        // Numbers are assigned in list order. A task's NextTask may first be linked to an item
        // that has not been renumbered yet; that item's own pass later overwrites the earlier
        // task's link.
        foreach (var _task in Items)
        {
            _sequenceNumber++;
            _task.SequenceNo = _sequenceNumber;

            _task.PreviousTask = null;
            _task.NextTask = null;

            if (Items != null && Items.Any())
            {
                var prevTask = Items.FirstOrDefault(x => x.SequenceNo == _sequenceNumber - 1);
                if (prevTask != null)
                {
                    _task.SetPreviousTask(prevTask);
                    prevTask.SetNextTask(_task);
                }

                var nextTask = Items.FirstOrDefault(x => x.SequenceNo == _sequenceNumber + 1);
                if (nextTask != null)
                {
                    _task.SetNextTask(nextTask);
                    nextTask.SetPreviousTask(_task);
                }
            }
        }
    }

    private bool CanMoveUp()
    {
        // The first task has no previous task, so Move Up is disabled for it.
        return SelectedItem != null && SelectedItem.PreviousTask != null;
    }

    private void MoveUp()
    {
        if (SelectedItem != null && SelectedItem.PreviousTask != null)
        {
            // Swaps numbers with the task above, e.g. selected 3 and previous 2 become 2 and 3,
            // and the selected task moves from index 2 to index 1.
            var temp = SelectedItem.SequenceNo;
            SelectedItem.SequenceNo = SelectedItem.PreviousTask.SequenceNo;
            SelectedItem.PreviousTask.SequenceNo = temp;

            // Find the index of the selected item in the collection
            int selectedIndex = Items.IndexOf(SelectedItem);

            // Target position is the one above the selected item
            int targetIndex = selectedIndex - 1;

            // Remove the selected item from its current position
            Items.RemoveAt(selectedIndex);

            // Insert the selected item at its new position
            Items.Insert(targetIndex, SelectedItem);

            // The re-sort rebuilds the links from the swapped numbers and replaces the list
            // contents, so the selection is set again from the new index.
            SortItemsBySequenceNumber();
            SelectedItem = Items[targetIndex];
        }
    }

    private bool CanMoveDown()
    {
        // The last task has no next task, so Move Down is disabled for it.
        return SelectedItem != null && SelectedItem.NextTask != null;
    }

    private void MoveDown()
    {
        if (SelectedItem != null && SelectedItem.NextTask != null)
        {
            var temp = SelectedItem.SequenceNo;
            SelectedItem.SequenceNo = SelectedItem.NextTask.SequenceNo;
            SelectedItem.NextTask.SequenceNo = temp;

            // Find the index of the selected item in the collection
            int selectedIndex = Items.IndexOf(SelectedItem);

            // Target position is the one below the selected item
            int targetIndex = selectedIndex + 1;

            // Remove the selected item from its current position
            Items.RemoveAt(selectedIndex);

            // Insert the selected item at its new position
            Items.Insert(targetIndex, SelectedItem);

            // Works like Move Up, but the task moves one step down and selection follows it to the
            // new index.
            SortItemsBySequenceNumber();
            SelectedItem = Items[targetIndex];
        }
    }

    private void SortItemsBySequenceNumber()
    {
        // Sorts a copy of the items by SequenceNo; lookups below still run against the unsorted
        // Items.
        List<JSALibraryTaskBreakdownDetailViewModel> sortedItems = Items.OrderBy(x => x.SequenceNo).ToList();

        foreach (var item in sortedItems)
        {
            // Reset
            item.PreviousTask = null;
            item.NextTask = null;

            if (Items != null && Items.Any())
            {
                var prevTask = Items.FirstOrDefault(x => x.SequenceNo == item.SequenceNo - 1);
                if (prevTask != null)
                {
                    item.SetPreviousTask(prevTask);
                    prevTask.SetNextTask(item);
                }

                var nextTask = Items.FirstOrDefault(x => x.SequenceNo == item.SequenceNo + 1);
                if (nextTask != null)
                {
                    item.SetNextTask(nextTask);
                    nextTask.SetPreviousTask(item);
                }
            }
        }
        
        // Clear and AddRange raise collection-change notifications, which go through
        // OnCollectionChanged and refresh the commands.
        Clear();
        AddRange(sortedItems); // Add the sorted items back to the original collection
    }


    public override void Cleanup()
    {
        if (RaiseExternalCommandChanges != null)
        {
            // Drops the owner's callback so that no further notifications reach it after cleanup.
            RaiseExternalCommandChanges = null;
        }

        if (_items != null)
        {
            _items = null;
        }

        _moveDownCommand = null;
        _moveUpCommand = null;

        base.Cleanup();
    }
}
