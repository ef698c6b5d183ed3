/*
 * Holds the state behind a crew planning schedule tab, opened for a UserVesselHierarchyItem: two
 * schedule layouts, by berth and by crew, each with its own resource types and appointment
 * records, plus zoom, visible-range, filter and permission settings. Properties follow the
 * MvvmLight pattern of storing a value and notifying only when it changes. Selecting an
 * appointment prepares it with tab-level data and then broadcasts the selection through the
 * default Messenger. A change of zoom also triggers SaveToJSONOnSearch. Backing fields for the
 * tab's relay commands sit at the end.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ScheduleView;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList;

public partial class PlanningScheduleTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
{
  private string _vesselId;

  private bool _isCrewAdding;

  private GanttViewUserPreferences _userPreferences;

  /// <summary>
  /// This value is not exposed as a property. The selection setter copies it onto each newly
  /// selected appointment, so an appointment that is already selected keeps the value it received
  /// when it was selected.
  /// </summary>
  private int _crewOverlapGracePeriod;

  private string _vesselType;

  private string _vesselName;

  private List<GanttViewVesConfigDetails> _vesselConfigList;

  private List<string> _vesselList;

  /// <summary>
  /// View-by-berth and view-by-crew each keep a separate pair of resource types and records. The
  /// selection setter uses IsViewByBerthSelected to choose which of the two record lists a selected
  /// appointment receives.
  /// </summary>
  private SpecialisedObservableCollection<ResourceType> _viewByBerthResourceTypes;

  private SpecialisedObservableCollection<CrewListPlanningScheduleDetailViewModel> _viewByBerthRecordList;

  private SpecialisedObservableCollection<ResourceType> _viewByCrewResourceTypes;

  private SpecialisedObservableCollection<CrewListPlanningScheduleDetailViewModel> _viewByCrewRecordList;

  private ITickProvider _tickProvider;

  private int _scheduleViewZoomValue;

  private int _scheduleViewMaxZoomValue;

  private int _largeChangeZoomValue;

  private int _smallChangeZoomValue;

  private int _scheduleViewMinZoomValue;

  private DateTime _scheduleViewStartDate;

  private int _scheduleViewVisibleDays;

  private double _minAppointmentHeight;

  private bool _isFullViewSelected;

  private bool _isMinimalViewSelected;

  private bool _isViewByBerthSelected;

  private bool _isViewByCrewSelected;

  private bool _displayViewByBerthDetails;

  private int? _rangeMonthsBefore;

  private int? _rangeMonthsAfter;

  /// <summary>
  /// These are fixed zoom presets: the week value is the largest, the month value is exactly half
  /// of it, and the quarter value is the smallest.
  /// </summary>
  private const int _weekZoomValue = 5250;

  private const int _monthZoomValue = 2625;

  private const int _quarterZoomValue = 1500;

  private UserVesselHierarchyItem _parameter;

  private bool _isHistoricalFilterSelected;

  private bool _isOnshoreFilterSelected;

  private string _cachedPreferenceJsonPath;

  private DateTime _firstDayOfMonth;

  private DateTime _lastDayOfMonth;

  private bool _isInitialized;

  private CrewListPlanningScheduleDetailViewModel _selectedItemAppointment;

  private Action<object> _updatePlanningDetails;

  private Action _onReasonDialogClose;

  /// <summary>
  /// Holds the PlanningStatusId of the appointment as it was when selected, so the status from
  /// before any later edit stays available. It is overwritten only when a different non-null
  /// appointment is selected, and clearing the selection leaves it unchanged.
  /// </summary>
  private string _crewPreviousStatus;

  private SpecialisedObservableCollection<LookupViewModel> _departmentsList;

  private List<string> _selectedDepartmentList;

  private SpecialisedObservableCollection<LookupViewModel> _rankCategorysList;

  private List<string> _selectedRankCategoryList;

  private bool _canCreateTBASlot;

  private bool _canDeleteTBASlot;

  private bool _isShowFilter;

  private SpecialisedObservableCollection<Lookup> _viewList;

  private SpecialisedObservableCollection<Lookup> _modeList;

  private SpecialisedObservableCollection<LookupViewModel> _berthTypeList;

  private SpecialisedObservableCollection<Lookup> _periodList;

  private bool _isSafeManningFilterSelected;

  private bool _isViewFilterSetAsView;

  private bool _isShowOnlyDays;

  /// <summary>
  /// The lower and higher range bounds both start at 0 to 9999. Until something assigns them, the
  /// range limits cover that whole span.
  /// </summary>
  private int _rangeLowerLimitFrom = 0;

  private int _rangeLowerLimitTo = 9999;

  private int _rangeHigherLimitFrom = 0;

  private int _rangeHigherLimitTo = 9999;

  private List<UserBerthAccessRights> _userBerthAccessRightsList;

  private bool _isUserTPAOrClient;

  private IControlInstanceProvider _ganttViewGrid;

  private IControlInstanceProvider _ganttViewGroupBox;

  private IControlInstanceProvider _ganttViewViewByBerth;

  private IControlInstanceProvider _ganttViewViewByCrew;

  /// <summary>
  /// Returns false when no tab parameter has been supplied yet, so it can be read safely before the
  /// hierarchy item arrives.
  /// </summary>
  private bool IsFowardPlanningApplicable
  {
    get
    {
      return base.Parameter != null ? base.Parameter.IsFowardPlanningApplicable : false;
    }
  }

  public SpecialisedObservableCollection<ResourceType> ViewByBerthResourceTypes
  {
    get
    {
      return _viewByBerthResourceTypes;
    }
    set
    {
      // The lambda names the property for the change notification. The base Set stores the value
      // and raises PropertyChanged only when the new value differs from the current one, and it
      // returns whether that happened. Every setter below uses this same pattern.
      base.Set<SpecialisedObservableCollection<ResourceType>>((Expression<Func<SpecialisedObservableCollection<ResourceType>>>)(() => ViewByBerthResourceTypes), ref _viewByBerthResourceTypes, value);
    }
  }

  public SpecialisedObservableCollection<CrewListPlanningScheduleDetailViewModel> ViewByBerthRecordList
  {
    get
    {
      return _viewByBerthRecordList;
    }
    set
    {
      base.Set<SpecialisedObservableCollection<CrewListPlanningScheduleDetailViewModel>>((Expression<Func<SpecialisedObservableCollection<CrewListPlanningScheduleDetailViewModel>>>)(() => ViewByBerthRecordList), ref _viewByBerthRecordList, value);
    }
  }

  public SpecialisedObservableCollection<ResourceType> ViewByCrewResourceTypes
  {
    get
    {
      return _viewByCrewResourceTypes;
    }
    set
    {
      base.Set<SpecialisedObservableCollection<ResourceType>>((Expression<Func<SpecialisedObservableCollection<ResourceType>>>)(() => ViewByCrewResourceTypes), ref _viewByCrewResourceTypes, value);
    }
  }

  public SpecialisedObservableCollection<CrewListPlanningScheduleDetailViewModel> ViewByCrewRecordList
  {
    get
    {
      return _viewByCrewRecordList;
    }
    set
    {
      base.Set<SpecialisedObservableCollection<CrewListPlanningScheduleDetailViewModel>>((Expression<Func<SpecialisedObservableCollection<CrewListPlanningScheduleDetailViewModel>>>)(() => ViewByCrewRecordList), ref _viewByCrewRecordList, value);
    }
  }

  public ITickProvider TickProvider
  {
    get
    {
      return _tickProvider;
    }
    set
    {
      base.Set<ITickProvider>((Expression<Func<ITickProvider>>)(() => TickProvider), ref _tickProvider, value);
    }
  }

  public int ScheduleViewZoomValue
  {
    get
    {
      return _scheduleViewZoomValue;
    }
    set
    {
      // Because Set returns true only on a real change, SaveToJSONOnSearch runs once per actual
      // zoom change. Assigning the same value again, for example when a binding echoes the current
      // value back, does not trigger it. The min, max and step zoom properties below never call
      // it.
      if(base.Set<int>((Expression<Func<int>>)(() => ScheduleViewZoomValue), ref _scheduleViewZoomValue, value))
      {
        SaveToJSONOnSearch();
      }
    }
  }

  public int ScheduleViewMaxZoomValue
  {
    get
    {
      return _scheduleViewMaxZoomValue;
    }
    set
    {
      base.Set<int>((Expression<Func<int>>)(() => ScheduleViewMaxZoomValue), ref _scheduleViewMaxZoomValue, value);
    }
  }

  public int LargeChangeZoomValue
  {
    get
    {
      return _largeChangeZoomValue;
    }
    set
    {
      base.Set<int>((Expression<Func<int>>)(() => LargeChangeZoomValue), ref _largeChangeZoomValue, value);
    }
  }

  public int SmallChangeZoomValue
  {
    get
    {
      return _smallChangeZoomValue;
    }
    set
    {
      base.Set<int>((Expression<Func<int>>)(() => SmallChangeZoomValue), ref _smallChangeZoomValue, value);
    }
  }

  public int ScheduleViewMinZoomValue
  {
    get
    {
      return _scheduleViewMinZoomValue;
    }
    set
    {
      base.Set<int>((Expression<Func<int>>)(() => ScheduleViewMinZoomValue), ref _scheduleViewMinZoomValue, value);
    }
  }

  public DateTime ScheduleViewStartDate
  {
    get
    {
      return _scheduleViewStartDate;
    }
    set
    {
      base.Set<DateTime>((Expression<Func<DateTime>>)(() => ScheduleViewStartDate), ref _scheduleViewStartDate, value);
    }
  }

  public int ScheduleViewVisibleDays
  {
    get
    {
      return _scheduleViewVisibleDays;
    }
    set
    {
      base.Set<int>((Expression<Func<int>>)(() => ScheduleViewVisibleDays), ref _scheduleViewVisibleDays, value);
    }
  }

  public double MinAppointmentHeight
  {
    get
    {
      return _minAppointmentHeight;
    }
    set
    {
      base.Set<double>((Expression<Func<double>>)(() => MinAppointmentHeight), ref _minAppointmentHeight, value);
    }
  }

  /// <summary>
  /// The full/minimal flags and the by-berth/by-crew flags are independent booleans. Setting one of
  /// them does not clear its partner here, so both can be true at once unless other code resets
  /// them.
  /// </summary>
  public bool IsFullViewSelected
  {
    get
    {
      return _isFullViewSelected;
    }
    set
    {
      base.Set<bool>((Expression<Func<bool>>)(() => IsFullViewSelected), ref _isFullViewSelected, value);
    }
  }

  public bool IsMinimalViewSelected
  {
    get
    {
      return _isMinimalViewSelected;
    }
    set
    {
      base.Set<bool>((Expression<Func<bool>>)(() => IsMinimalViewSelected), ref _isMinimalViewSelected, value);
    }
  }

  public bool IsViewByBerthSelected
  {
    get
    {
      return _isViewByBerthSelected;
    }
    set
    {
      base.Set<bool>((Expression<Func<bool>>)(() => IsViewByBerthSelected), ref _isViewByBerthSelected, value);
    }
  }

  public bool IsViewByCrewSelected
  {
    get
    {
      return _isViewByCrewSelected;
    }
    set
    {
      base.Set<bool>((Expression<Func<bool>>)(() => IsViewByCrewSelected), ref _isViewByCrewSelected, value);
    }
  }

  public bool DisplayViewByBerthDetails
  {
    get
    {
      return _displayViewByBerthDetails;
    }
    set
    {
      base.Set<bool>((Expression<Func<bool>>)(() => DisplayViewByBerthDetails), ref _displayViewByBerthDetails, value);
    }
  }

  /// <summary>
  /// The range is nullable, so an empty entry can be told apart from a range of zero months.
  /// </summary>
  public int? RangeMonthsBefore
  {
    get
    {
      return _rangeMonthsBefore;
    }
    set
    {
      base.Set<int?>((Expression<Func<int?>>)(() => RangeMonthsBefore), ref _rangeMonthsBefore, value);
    }
  }

  public int? RangeMonthsAfter
  {
    get
    {
      return _rangeMonthsAfter;
    }
    set
    {
      base.Set<int?>((Expression<Func<int?>>)(() => RangeMonthsAfter), ref _rangeMonthsAfter, value);
    }
  }

  public bool IsHistoricalFilterSelected
  {
    get
    {
      return _isHistoricalFilterSelected;
    }
    set
    {
      base.Set<bool>((Expression<Func<bool>>)(() => IsHistoricalFilterSelected), ref _isHistoricalFilterSelected, value);
    }
  }

  public bool IsOnshoreFilterSelected
  {
    get
    {
      return _isOnshoreFilterSelected;
    }
    set
    {
      base.Set<bool>((Expression<Func<bool>>)(() => IsOnshoreFilterSelected), ref _isOnshoreFilterSelected, value);
    }
  }

  public CrewListPlanningScheduleDetailViewModel SelectedItemAppointment
  {
    get
    {
      return _selectedItemAppointment;
    }
    set
    {
      // Everything below runs only when the selection actually changes. Reassigning the current
      // appointment sends no message and does not refresh commands.
      if (base.Set<CrewListPlanningScheduleDetailViewModel>((Expression<Func<CrewListPlanningScheduleDetailViewModel>>)(() => SelectedItemAppointment), ref _selectedItemAppointment, value))
      {
        if (SelectedItemAppointment != null)
        {
          // The appointment is prepared before the message is sent. Listeners and the re-queried
          // commands therefore see it already carrying the grace period and the record list of the
          // current layout, while the status it had at selection is kept in _crewPreviousStatus.
          SelectedItemAppointment.CrewOverlapGracePeriod = _crewOverlapGracePeriod;
          _crewPreviousStatus = SelectedItemAppointment.Entity.PlanningStatusId;
          // The record list follows the layout at the moment of selection. With by-berth selected
          // the appointment gets ViewByBerthRecordList; in every other case, including when
          // neither layout flag is true, it gets ViewByCrewRecordList. Switching layout afterwards
          // does not change a list that was already assigned.
          if (IsViewByBerthSelected)
          {
            SelectedItemAppointment.RecordList = ViewByBerthRecordList;
          }
          else
          {
            SelectedItemAppointment.RecordList = ViewByCrewRecordList;
          }
        }

        // Broadcasts the selection. The payload is a new CrewListDetailViewModel built from the
        // inner entity, mapped from GanttViewCrewDetails to CrewListDetail. The payload is null
        // when the appointment, its Entity or the inner Entity is null, so clearing the selection
        // is announced as well. The navigation context ID goes with it, or an empty string when
        // there is no context.
        Messenger.Default.Send<SelectionMessage<CrewListDetailViewModel>>(new SelectionMessage<CrewListDetailViewModel>(SelectedItemAppointment != null && SelectedItemAppointment.Entity != null && SelectedItemAppointment.Entity.Entity != null ? new CrewListDetailViewModel(SelectedItemAppointment.Entity.Entity.GetMappedEntity<GanttViewCrewDetails, CrewListDetail>(), base.NavigationContext, false) : null, base.NavigationContext != null ? base.NavigationContext.ID : string.Empty, null));
        // Command availability depends on the current appointment, so commands are re-queried
        // after every selection change, including a change to null.
        RaiseCommandChanges();
      }
    }
  }

  /// <summary>
  /// Computed on every read with no backing field. It is true only when berth details are hidden
  /// and the crew record list exists and has at least one item. For example, hidden details with a
  /// null or empty crew list give false.
  /// </summary>
  public bool IsRankAndCrewHeaderShown
  {
    get
    {
      return !DisplayViewByBerthDetails && ViewByCrewRecordList != null && ViewByCrewRecordList.Any();
    }
  }

  public SpecialisedObservableCollection<LookupViewModel> DepartmentsList
  {
    get
    {
      return _departmentsList;
    }
    set
    {
      base.Set<SpecialisedObservableCollection<LookupViewModel>>((Expression<Func<SpecialisedObservableCollection<LookupViewModel>>>)(() => DepartmentsList), ref _departmentsList, value);
    }
  }

  /// <summary>
  /// Only replacing the whole list raises a notification. Adding or removing items in the existing
  /// List&lt;string&gt; changes the selection silently, because List&lt;T&gt; has no change events
  /// of its own.
  /// </summary>
  public List<string> SelectedDepartmentList
  {
    get
    {
      return _selectedDepartmentList;
    }
    set
    {
      base.Set<List<string>>((Expression<Func<List<string>>>)(() => SelectedDepartmentList), ref _selectedDepartmentList, value);
    }
  }

  public SpecialisedObservableCollection<LookupViewModel> RankCategorysList
  {
    get
    {
      return _rankCategorysList;
    }
    set
    {
      base.Set<SpecialisedObservableCollection<LookupViewModel>>((Expression<Func<SpecialisedObservableCollection<LookupViewModel>>>)(() => RankCategorysList), ref _rankCategorysList, value);
    }
  }

  /// <summary>
  /// Follows the same rule as the department selection: only assigning a new list notifies, while
  /// editing the current one in place does not.
  /// </summary>
  public List<string> SelectedRankCategoryList
  {
    get
    {
      return _selectedRankCategoryList;
    }
    set
    {
      base.Set<List<string>>((Expression<Func<List<string>>>)(() => SelectedRankCategoryList), ref _selectedRankCategoryList, value);
    }
  }

  public bool CanCreateTBASlot
  {
    get
    {
      return _canCreateTBASlot;
    }
    set
    {
      base.Set<bool>((Expression<Func<bool>>)(() => CanCreateTBASlot), ref _canCreateTBASlot, value);
    }
  }

  public bool CanDeleteTBASlot
  {
    get
    {
      return _canDeleteTBASlot;
    }
    set
    {
      base.Set<bool>((Expression<Func<bool>>)(() => CanDeleteTBASlot), ref _canDeleteTBASlot, value);
    }
  }

  public bool IsShowFilter
  {
    get
    {
      return _isShowFilter;
    }
    set
    {
      base.Set<bool>((Expression<Func<bool>>)(() => IsShowFilter), ref _isShowFilter, value);
    }
  }

  public SpecialisedObservableCollection<Lookup> ViewList
  {
    get
    {
      return _viewList;
    }
    set
    {
      base.Set<SpecialisedObservableCollection<Lookup>>((Expression<Func<SpecialisedObservableCollection<Lookup>>>)(() => ViewList), ref _viewList, value);
    }
  }

  public SpecialisedObservableCollection<Lookup> ModeList
  {
    get
    {
      return _modeList;
    }
    set
    {
      base.Set<SpecialisedObservableCollection<Lookup>>((Expression<Func<SpecialisedObservableCollection<Lookup>>>)(() => ModeList), ref _modeList, value);
    }
  }

  public SpecialisedObservableCollection<LookupViewModel> BerthTypeList
  {
    get
    {
      return _berthTypeList;
    }
    set
    {
      base.Set<SpecialisedObservableCollection<LookupViewModel>>((Expression<Func<SpecialisedObservableCollection<LookupViewModel>>>)(() => BerthTypeList), ref _berthTypeList, value);
    }
  }

  public SpecialisedObservableCollection<Lookup> PeriodList
  {
    get
    {
      return _periodList;
    }
    set
    {
      base.Set<SpecialisedObservableCollection<Lookup>>((Expression<Func<SpecialisedObservableCollection<Lookup>>>)(() => PeriodList), ref _periodList, value);
    }
  }

  public bool IsSafeManningFilterSelected
  {
    get
    {
      return _isSafeManningFilterSelected;
    }
    set
    {
      base.Set<bool>((Expression<Func<bool>>)(() => IsSafeManningFilterSelected), ref _isSafeManningFilterSelected, value);
    }
  }

  public bool IsViewFilterSetAsView
  {
    get
    {
      return _isViewFilterSetAsView;
    }
    set
    {
      base.Set<bool>((Expression<Func<bool>>)(() => IsViewFilterSetAsView), ref _isViewFilterSetAsView, value);
    }
  }

  public bool IsShowOnlyDays
  {
    get
    {
      return _isShowOnlyDays;
    }
    set
    {
      base.Set<bool>((Expression<Func<bool>>)(() => IsShowOnlyDays), ref _isShowOnlyDays, value);
    }
  }

  public int RangeLowerLimitFrom
  {
    get
    {
      return _rangeLowerLimitFrom;
    }
    set
    {
      base.Set<int>((Expression<Func<int>>)(() => RangeLowerLimitFrom), ref _rangeLowerLimitFrom, value);
    }
  }

  public int RangeLowerLimitTo
  {
    get
    {
      return _rangeLowerLimitTo;
    }
    set
    {
      base.Set<int>((Expression<Func<int>>)(() => RangeLowerLimitTo), ref _rangeLowerLimitTo, value);
    }
  }

  public int RangeHigherLimitFrom
  {
    get
    {
      return _rangeHigherLimitFrom;
    }
    set
    {
      base.Set<int>((Expression<Func<int>>)(() => RangeHigherLimitFrom), ref _rangeHigherLimitFrom, value);
    }
  }

  public int RangeHigherLimitTo
  {
    get
    {
      return _rangeHigherLimitTo;
    }
    set
    {
      base.Set<int>((Expression<Func<int>>)(() => RangeHigherLimitTo), ref _rangeHigherLimitTo, value);
    }
  }

  /// <summary>
  /// Only assigning a new list notifies. Changes made inside the existing list raise no
  /// notification.
  /// </summary>
  public List<UserBerthAccessRights> UserBerthAccessRightsList
  {
    get
    {
      return _userBerthAccessRightsList;
    }
    set
    {
      base.Set<List<UserBerthAccessRights>>((Expression<Func<List<UserBerthAccessRights>>>)(() => UserBerthAccessRightsList), ref _userBerthAccessRightsList, value);
    }
  }

  public bool IsUserTPAOrClient
  {
    get
    {
      return _isUserTPAOrClient;
    }
    set
    {
      base.Set<bool>((Expression<Func<bool>>)(() => IsUserTPAOrClient), ref _isUserTPAOrClient, value);
    }
  }

  public bool CanShowBusyIndicator
  {
    get
    {
      return _canShowBusyIndicator;
    }
    set
    {
      base.Set<bool>((Expression<Func<bool>>)(() => CanShowBusyIndicator), ref _canShowBusyIndicator, value);
    }
  }

  public IControlInstanceProvider GanttViewGrid
  {
    get
    {
      return _ganttViewGrid;
    }
    set
    {
      base.Set<IControlInstanceProvider>((Expression<Func<IControlInstanceProvider>>)(() => GanttViewGrid), ref _ganttViewGrid, value);
    }
  }

  public IControlInstanceProvider GanttViewGroupBox
  {
    get
    {
      return _ganttViewGroupBox;
    }
    set
    {
      base.Set<IControlInstanceProvider>((Expression<Func<IControlInstanceProvider>>)(() => GanttViewGroupBox), ref _ganttViewGroupBox, value);
    }
  }

  public IControlInstanceProvider GanttViewViewByBerth
  {
    get
    {
      return _ganttViewViewByBerth;
    }
    set
    {
      base.Set<IControlInstanceProvider>((Expression<Func<IControlInstanceProvider>>)(() => GanttViewViewByBerth), ref _ganttViewViewByBerth, value);
    }
  }

  public IControlInstanceProvider GanttViewViewByCrew
  {
    get
    {
      return _ganttViewViewByCrew;
    }
    set
    {
      base.Set<IControlInstanceProvider>((Expression<Func<IControlInstanceProvider>>)(() => GanttViewViewByCrew), ref _ganttViewViewByCrew, value);
    }
  }

  /// <summary>
  /// The type argument of each RelayCommand fixes the parameter its execute and can-execute
  /// delegates receive. Most receive a schedule appointment view model, and the non-generic
  /// commands receive none.
  /// </summary>
  private RelayCommand<CrewListPlanningScheduleDetailViewModel> _updateOnboardCommand;

  private RelayCommand<CrewListPlanningScheduleDetailViewModel> _planRelieverCommand;

  /// <summary>
  /// This command receives an IResource rather than an appointment view model. It is the
  /// resource-level counterpart of _planRelieverCommand above.
  /// </summary>
  private RelayCommand<IResource> _planRelieverForSlotCommand;

  private RelayCommand<CrewListPlanningScheduleDetailViewModel> _editCommand;

  private RelayCommand<CrewListPlanningScheduleDetailViewModel> _navigateToCrewContractCommand;

  private RelayCommand<CrewListPlanningScheduleDetailViewModel> _serviceHistoryCommand;

  /// <summary>
  /// The parameter is the CrewPlanningStatus to apply, not an appointment.
  /// </summary>
  private RelayCommand<CrewPlanningStatus> _changeStatusCommand;

  private RelayCommand<CrewListPlanningScheduleDetailViewModel> _addContactCommand;

  private RelayCommand<CrewListPlanningScheduleDetailViewModel> _scheduleContactCommand;

  private RelayCommand<CrewListPlanningScheduleDetailViewModel> _createCvCommand;

  private RelayCommand<CrewListPlanningScheduleDetailViewModel> _addToStandardWorkingListCommand;

  private RelayCommand _createTBAslotsCommand;

  private RelayCommand<CrewListPlanningScheduleDetailViewModel> _rejectOptimiserResultCommand;

  private RelayCommand<CrewListPlanningScheduleDetailViewModel> _acceptOptimiserResultCommand;

  private RelayCommand _deleteTBAslotsCommand;

  private RelayCommand _planFromWorkingListCommand;

  private RelayCommand _planPreviouslyOnboardCommand;

  /// <summary>
  /// These are Slot-typed counterparts of the working-list and previously-onboard planning commands
  /// above. Those commands take no parameter, while these receive the Slot to plan into.
  /// </summary>
  private RelayCommand<Slot> _planFromWorkingListForVirtualSlotCommand;

  private RelayCommand<Slot> _planPreviouslyOnboardForVirtualSlotCommand;

  private RelayCommand _deleteSlotCommand;

  private RelayCommand<CrewListPlanningScheduleDetailViewModel> _configureSlotLOCCommand;

  private RelayCommand _clearCommand;

  private RelayCommand _searchCommand;

  private RelayCommand _departmentSelectionCommand;

  private RelayCommand _rankCategorySelectionCommand;

  private RelayCommand _berthCheckUncheckedCommand;

  private RelayCommand _exportGanttViewCommand;

  /// <summary>
  /// Like the other appointment commands, this one receives the specific
  /// CrewListPlanningScheduleDetailViewModel to act on, which may differ from
  /// SelectedItemAppointment.
  /// </summary>
  private RelayCommand<CrewListPlanningScheduleDetailViewModel> _checkComplianceCommand;

}
