using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.JSALibrary;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.JSALibrary
{
  /// <summary>
  /// View Model of Task Detail Page of Create New JSA Libaray Wizard.
  /// </summary>
  public class CreateJsaLibraryTaskDetailsWizardStepViewModel : WizardStepViewModel<JsaLibraryJobDetailViewModel>
  {
    #region Constructor methods
    /// <summary>
    /// Constructor. - Public.
    /// </summary>
    /// <param name="navigationContext">The Navigation Context.</param>
    /// <param name="raiseCommandChanges">The Action that will be invoked after the Command gets Executed (Can be NULL).</param>
    /// <param name="sharedData">Shared data instance to store data during Wizard Process.</param>
    public CreateJsaLibraryTaskDetailsWizardStepViewModel(INavigationContext navigationContext, Action raiseCommandChanges, JsaLibraryJobDetailViewModel sharedData)
      : base(navigationContext, "Task Details", raiseCommandChanges, sharedData, index: 2)
    {
      // The collection is created before SetTaskListDetails runs because that method adds to it
      // without checking for null.
      TaskBreakdownItems = new JsaLibraryTaskBreakdownCollectionViewModel(NavigationContext,
       jobId: null, raiseExternalCommand: raiseCommandChanges)
      { IsInEditMode = SharedData != null ? SharedData.IsInEditMode : false };
      
      SetTaskListDetails();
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
      return ((TaskBreakdownItems != null) ? (TaskBreakdownItems.Any()) : false);
    }

    /// <summary>
    /// Method will be called before execution of Go Next.
    /// Task Breakdown.
    /// </summary>
    public override void GoNext()
    {
     // Set the Item in the Shared Object.
      if(Validate())
      {
        SetSharedData();
        base.GoNext();
      }
      // Navigation always happens, even when validation fails; when it passes, base.GoNext runs
      // twice.
      base.GoNext();
    }
    #endregion

    /// <summary>
    /// Method will clear the change tracking of the step.
    /// </summary>
    public override void ClearStepIsDirty()
    {
      if (TaskBreakdownItems != null)
      {
        TaskBreakdownItems.ToList().ForEach(x => x.ClearIsDirty());
      }
      base.ClearStepIsDirty();
    }

    #region Data Source
    private JsaLibraryTaskBreakdownCollectionViewModel _taskBreakdownItems;
    /// <summary>
    /// Property that gets/sets the JSA Library Tasks Details.
    /// </summary>
    public JsaLibraryTaskBreakdownCollectionViewModel TaskBreakdownItems
    {
      get => _taskBreakdownItems;
      set => Set(() => TaskBreakdownItems, ref _taskBreakdownItems, value);
    }
    #endregion

    /// <summary>
    /// Will set the shared data to required format
    /// </summary>
    private void SetSharedData()
    {
      if (TaskBreakdownItems != null && TaskBreakdownItems.Any())
      {
        SharedData.TaskBreakdownList = new SpecialisedObservableCollection<JSALibraryTaskBreakdownDetailViewModel>(NavigationContext);
        int _sequenceNumber = 1;
        // Tasks are copied in their current display order and renumbered from 1 with no gaps, so
        // sequence numbers 2, 5, 9 become 1, 2, 3.
        foreach (JSALibraryTaskBreakdownDetailViewModel item in TaskBreakdownItems.OrderBy(y=>y.SequenceNo))
        {
          // New view models wrap the same entities, so the shared list shares the underlying
          // entity objects with this step.
          SharedData.TaskBreakdownList.Add(new JSALibraryTaskBreakdownDetailViewModel(item.Entity,NavigationContext)
          {
            SequenceNo = _sequenceNumber
          });
          _sequenceNumber = _sequenceNumber + 1;
        }
      }
    }

    /// <summary>
    /// Method sets shared data collection to that of class's task breakdown list
    /// </summary>
    public void SetDataForFinish()
    {
      if (SharedData != null && SharedData.IsInEditMode)
      {
        // SharedData is dereferenced without a null check in the else branch, so this method
        // expects SharedData to be set.
        if (SharedData.Entity.TaskBreakdownList == null)
        {
          SharedData.Entity.TaskBreakdownList = new List<JSALibraryTaskBreakdownDetail>();
        }
        if (SharedData.Entity.TaskBreakdownList.Any())
        {
          //Deleting task that does not exist in current viewed lists
          foreach (JSALibraryTaskBreakdownDetail task in SharedData.Entity.TaskBreakdownList)
          {
            // In edit mode a stored task that is no longer in the view is flagged as deleted
            // rather than removed, so the deletion can still be saved.
            if (!TaskBreakdownItems.Any(x => x.TaskId == task.TaskId))
            {
              task.IsDeleted = true;
            }
          }
        }
        foreach (JSALibraryTaskBreakdownDetailViewModel task in TaskBreakdownItems)
        {
          // A task without a TaskId has not been saved yet, so its entity is added as a new row.
          if (String.IsNullOrWhiteSpace(task.TaskId))
          {
            SharedData.Entity.TaskBreakdownList.Add(task.Entity);
          }
          else if (SharedData.Entity.TaskBreakdownList.Where(x => x.TaskId == task.TaskId && !x.IsDeleted).Any())
          {
            SharedData.Entity.TaskBreakdownList.Where(x => x.TaskId == task.TaskId && !x.IsDeleted).FirstOrDefault().Step = task.Step;
            SharedData.Entity.TaskBreakdownList.Where(x => x.TaskId == task.TaskId && !x.IsDeleted).FirstOrDefault().TaskDescription = task.TaskDescription;
            SharedData.Entity.TaskBreakdownList.Where(x => x.TaskId == task.TaskId && !x.IsDeleted).FirstOrDefault().SequenceNo = task.SequenceNo;
          }
        }
      }
      else
      {
        // Outside edit mode the entity list is rebuilt from scratch, which drops anything the
        // entity held before.
        SharedData.Entity.TaskBreakdownList = new List<JSALibraryTaskBreakdownDetail>();
        foreach (JSALibraryTaskBreakdownDetailViewModel item in TaskBreakdownItems)
        {
          SharedData.Entity.TaskBreakdownList.Add(item.Entity);
        }
      }
    }

    /// <summary>
    /// Will set the existing data in view 
    /// </summary>
    private void SetTaskListDetails()
    {
      if (SharedData != null && SharedData.Entity.TaskBreakdownList != null && SharedData.Entity.TaskBreakdownList.Any())
      {
        int _seqNum = 0;
        // Deleted tasks are skipped and the rest are loaded in stored sequence order, so each one
        // is linked to the task loaded just before it.
        foreach (JSALibraryTaskBreakdownDetail item in SharedData.Entity.TaskBreakdownList.Where(z => !z.IsDeleted).OrderBy(x => x.SequenceNo))
        {
          _seqNum = _seqNum + 1;
          JSALibraryTaskBreakdownDetailViewModel _currentTask = new JSALibraryTaskBreakdownDetailViewModel(item, this.NavigationContext);

          TaskBreakdownItems.Add(_currentTask);
          if (TaskBreakdownItems != null && TaskBreakdownItems.Any())
          {
            // The previous task is matched by the running count, not the stored number, so this
            // linking assumes stored sequence numbers run 1, 2, 3 without gaps.
            JSALibraryTaskBreakdownDetailViewModel _previousTask = TaskBreakdownItems.Where(x => x.SequenceNo == _seqNum - 1).FirstOrDefault();
            if (_previousTask != null)
            {
              // Links are set in both directions so each task can be moved up or down among its
              // neighbours.
              _currentTask.SetPreviousTask(_previousTask);
              _previousTask.SetNextTask(_currentTask);
            }
          }
        }
      }
    }

    public override void Cleanup()
    {
      if (_taskBreakdownItems != null)
      {
        _taskBreakdownItems.Cleanup();
        _taskBreakdownItems = null;
      }
      base.Cleanup();
    }
  }
}
