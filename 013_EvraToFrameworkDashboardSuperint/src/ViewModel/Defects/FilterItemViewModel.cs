/*
 * Represents one defect filter tab, carrying the category it filters on, a count and an enabled
 * flag for display, and a set of asynchronous loaders that the owner assigns. The loaders come in
 * pairs for the due, overdue, for-approval, rescheduled and newly created groups. One variant of
 * each pair takes an extra int before the trailing string, and a Default variant omits it. Each
 * loader returns its items as plain objects. Every property except FilterItemType stores its value
 * through the base Set helper. Cleanup clears the due, overdue, approval and rescheduled loaders
 * before running the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Defects.Enumerations;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Defects
{
  internal class FilterItemViewModel : TabItemViewModel
  {
    #region Fields

    private int _count;

    private bool _isEnabled;

    /// <summary>
    /// Loader signature: an int, three nullable flags, an extra int and a string; the paired
    /// Default fields below drop that second int.
    /// </summary>
    private Func<int, bool?, bool?, bool?, int, string, Task<IEnumerable<object>>> _refreshForDue;

    private Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> _refreshDueDefault;

    private Func<int, bool?, bool?, bool?, int, string, Task<IEnumerable<object>>> _refreshOverdue;

    private Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> _refreshOverdueDefault;

    private Func<int, bool?, bool?, bool?, int, string, Task<IEnumerable<object>>> _refreshForApproval;

    private Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> _refreshApprovalDefault;

    private Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> _refreshRescheduledDefault;

    private Func<int, bool?, bool?, bool?, int, string, Task<IEnumerable<object>>> _refreshRescheduled;

    private Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> _refreshNewCreatedDefault;

    private Func<int, bool?, bool?, bool?, int, string, Task<IEnumerable<object>>> _refreshNewCreated;
    #endregion

    #region Props
    /// <summary>
    /// Plain auto-property, so unlike the members below its assignment does not go through Set.
    /// </summary>
    public DefectCategory FilterItemType { get; set; }
    public int Count 
    { 
      get => _count;
      set => Set(ref _count, value);
    }

    public bool IsEnabled
    {
      get => _isEnabled;
      set => Set(ref _isEnabled, value);
    }

    /// <summary>
    /// Setters accept null, which Cleanup relies on to drop each assigned loader.
    /// </summary>
    public Func<int, bool?, bool?, bool?, int, string, Task<IEnumerable<object>>> RefreshForDue
    {
      get => _refreshForDue;
      set => Set(ref _refreshForDue, value);
    }
    public Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> RefreshDueDefault
    {
      get => _refreshDueDefault;
      set => Set(ref _refreshDueDefault, value);
    }
    public Func<int, bool?, bool?, bool?, int, string, Task<IEnumerable<object>>> RefreshOverdue
    {
      get => _refreshOverdue;
      set => Set(ref _refreshOverdue, value);
    }
    public Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> RefreshOverdueDefault
    {
      get => _refreshOverdueDefault;
      set => Set(ref _refreshOverdueDefault, value);
    }
    public Func<int, bool?, bool?, bool?, int, string, Task<IEnumerable<object>>> RefreshForApproval
    {
      get => _refreshForApproval;
      set => Set(ref _refreshForApproval, value);
    }
    public Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> RefreshApprovalDefault
    {
      get => _refreshApprovalDefault;
      set => Set(ref _refreshApprovalDefault, value);
    }
    public Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> RefreshRescheduledDefault
    {
      get => _refreshRescheduledDefault;
      set => Set(ref _refreshRescheduledDefault, value);
    }
    public Func<int, bool?, bool?, bool?, int, string, Task<IEnumerable<object>>> RefreshRescheduled
    {
      get => _refreshRescheduled;
      set => Set(ref _refreshRescheduled, value);
    }
    public Func<int, bool?, bool?, bool?, string, Task<IEnumerable<object>>> RefreshNewCreatedDefault
    {
      get => _refreshNewCreatedDefault;
      set => Set(ref _refreshNewCreatedDefault, value);
    }
    public Func<int, bool?, bool?, bool?, int, string, Task<IEnumerable<object>>> RefreshNewCreated
    {
      get => _refreshNewCreated;
      set => Set(ref _refreshNewCreated, value);
    }
    #endregion

    #region Methods
    /// <summary>
    /// Releases the references to the due, overdue, approval and rescheduled loaders so this item
    /// no longer holds the owner's delegates, then runs the base cleanup; RefreshNewCreated and
    /// RefreshNewCreatedDefault keep whatever was assigned.
    /// </summary>
    public override void Cleanup()
    {
      RefreshForDue = null;
      RefreshDueDefault = null;
      RefreshOverdueDefault = null;
      RefreshOverdue = null;
      RefreshForApproval = null;
      RefreshApprovalDefault = null;
      RefreshRescheduled = null;
      RefreshRescheduledDefault = null;
      base.Cleanup();
    }
    #endregion
  }
}
