/*
 * Holds one candidate row for proposing planned crew. It combines personal details, experience
 * counts, contract and planning dates, and document, alert and task fields. Three string setters
 * drive derived KPI values: ApprovelTypeId recomputes ApprovalTypeKPI, StatusName recomputes
 * AlertTypeKPI and TaskStatus recomputes TaskTypeKPI. Each uses an exact string switch that falls
 * back to KPI.None. Field-backed properties write through the inherited Set helper, while the
 * auto-properties store their values directly and never pass through Set.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data;

using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;

using System;

public class DummyEntityForProposePlannedCrew : BaseViewModel
{
    private string _lastName;

    private string _firstName;

    private string _rank;

    private string _nationality;

    private string _status;

    private string _crewCell;

    private string _notes;

    private string _approvalId;

    private KPI _approverTypeKPI;

    private string _vesselType;

    private string _crewOffice;

    private string _engine;

    private string _contacted;

    private string _rating;

    private string _reliverFirstName;

    private string _reliverLastName;

    private string _gender;

    private string _duration;

    private string _nextVessel;

    private string _alertDetails;

    private string _alertStatus;

    private KPI _alertTypeKPI;

    private string _statusName;

    private KPI _taskTypeKPI;

    private string _taskStatus;

    private bool _isShowSheduleCheck;

    private bool _isShowStatus;

    /// <summary>
    /// CrewId and the other { get; set; } properties bypass Set, so changes to them do not take the
    /// path the field-backed properties use.
    /// </summary>
    public string CrewId { get; set; }

    public string LastName
    {
        get => _lastName;
        set => Set(() => LastName, ref _lastName, value);
    }

    public string FirstName
    {
        get => _firstName;
        set => Set(() => FirstName, ref _firstName, value);
    }

    public string Rank
    {
        get => _rank;
        set => Set(() => Rank, ref _rank, value);
    }

    public string Nationality
    {
        get => _nationality;
        set => Set(() => Nationality, ref _nationality, value);
    }

    public string Status
    {
        get => _status;
        set => Set(() => Status, ref _status, value);
    }

    public string CrewCell
    {
        get => _crewCell;
        set => Set(() => CrewCell, ref _crewCell, value);
    }

    public DateTime LastContact { get; set; }

    public string LastVessel { get; set; }

    public int ExperienceInRank { get; set; }

    public int ExperienceInVessel { get; set; }

    public int ExperienceInCompany { get; set; }

    public DateTime LastAppraisal { get; set; }

    public DateTime PlanToJoin { get; set; }

    public int Contract { get; set; }

    public DateTime EstimateEnd { get; set; }

    public string PlannedBy { get; set; }

    public string Aprrovel { get; set; }

    public DateTime AvailableDate { get; set; }

    public string Notes
    {
        get => _notes;
        set => Set(() => Notes, ref _notes, value);
    }

    public string ContractTypeId { get; set; }

    public string ContractLengthUnit { get; set; }

    /// <summary>
    /// The setter stores the code first and then calls UpdateKPI, which reads it back through the
    /// getter. Reversing the two calls would compute the KPI from the previous code. UpdateKPI runs
    /// on every assignment, even when the value is unchanged.
    /// </summary>
    public string ApprovelTypeId {
        get => _approvalId;
        set
        {
            Set(() => ApprovelTypeId, ref _approvalId, value);
            UpdateKPI();
        }
    }

    /// <summary>
    /// ApprovalTypeKPI can also be assigned directly, but the next ApprovelTypeId assignment
    /// overwrites whatever was set here.
    /// </summary>
    public KPI ApprovalTypeKPI
    {
        get => _approverTypeKPI;
        set => Set(() => ApprovalTypeKPI, ref _approverTypeKPI, value);
    }

    public string VesselType
    {
        get => _vesselType;
        set => Set(() => VesselType, ref _vesselType, value);
    }

    public string CrewOffice
    {
        get => _crewOffice;
        set => Set(() => CrewOffice, ref _crewOffice, value);
    }

    public string Engine
    {
        get => _engine;
        set => Set(() => Engine, ref _engine, value);
    }

     public string Contacted
    {
        get => _contacted;
        set => Set(() => Contacted, ref _contacted, value);
    }

    public string Rating
    {
        get => _rating;
        set => Set(() => Rating, ref _rating, value);
    }

    public string ReliverFirstName
    {
        get => _reliverFirstName;
        set => Set(() => ReliverFirstName, ref _reliverFirstName, value);
    }

    public string ReliverLastName
    {
        get => _reliverLastName;
        set => Set(() => ReliverLastName, ref _reliverLastName, value);
    }

    public string Gender
    {
        get => _gender;
        set => Set(() => Gender, ref _gender, value);
    }

    /// <summary>
    /// OriginalNotes is a plain string kept apart from Notes, and nothing here copies one into the
    /// other.
    /// </summary>
    public string OriginalNotes { get; set; }

    /// <summary>
    /// Matching is ordinal and case-sensitive. "VSHP00000002" gives Incomplete and "VSHP00000001"
    /// gives Overdue. Any other text gives None, including null or the same code in different
    /// letter case.
    /// </summary>
    private void UpdateKPI()
    {
        switch (ApprovelTypeId)
        {
            case "VSHP00000002":
                ApprovalTypeKPI = KPI.Incomplete;
                break;

            case "VSHP00000001":
                ApprovalTypeKPI = KPI.Overdue;
                break;
            default:
                ApprovalTypeKPI = KPI.None;
                break;
        }

    }

    public string Duration
    {
        get => _duration;
        set => Set(() => Duration, ref _duration, value);
    }

    public string NextVessel
    {
        get => _nextVessel;
        set => Set(() => NextVessel, ref _nextVessel, value);
    }

    public int MelreTec { get; set; }

    public int CSM { get; set; }

    public int FrontLineManagement { get; set; }

    public int CalroViks { get; set; }

    public string Contacts { get; set; }

    public string DocumentType { get; set; }

    public string DocumentName { get; set; }

    public string DocumentBy { get; set; }

    public DateTime DocumentOn { get; set; }

    public string AlertDetails
    {
        get => _alertDetails;
        set => Set(() => AlertDetails, ref _alertDetails, value);
    }

    public string AlertStatus
    {
        get => _alertStatus;
        set => Set(() => AlertStatus, ref _alertStatus, value);
    }

    public KPI AlertTypeKPI
    {
        get => _alertTypeKPI;
        set => Set(() => AlertTypeKPI, ref _alertTypeKPI, value);
    }

    /// <summary>
    /// StatusName follows the same store-then-derive order as ApprovelTypeId, recomputing
    /// AlertTypeKPI after each assignment.
    /// </summary>
    public string StatusName
    {
        get => _statusName;
        set
        {
            Set(() => StatusName, ref _statusName, value);
            AlertAPI();
        }
    }

    /// <summary>
    /// For example, "Missing" sets AlertTypeKPI to Overdue and "Expired" sets it to Expired.
    /// Lower-case "missing", an empty string and null all fall to None. AlertStatus is not
    /// consulted.
    /// </summary>
    private void AlertAPI()
    {
        switch (StatusName)
        {
            case "Missing":
                AlertTypeKPI = KPI.Overdue;
                break;

            case "Expired":
                AlertTypeKPI = KPI.Expired;
                break;
            default:
                AlertTypeKPI = KPI.None;
                break;
        }

    }

    public string TaskName { get; set; }

    public DateTime TaskRefreshDue { get; set; }

    public string TaskBy { get; set; }

    public DateTime TaskScheduled { get; set; }

    public DateTime TaskCompleted { get; set; }

    public KPI TaskTypeKPI
    {
        get => _taskTypeKPI;
        set => Set(() => TaskTypeKPI, ref _taskTypeKPI, value);
    }

    /// <summary>
    /// TaskStatus is stored before TaskAPI runs so the switch sees the new value. TaskTypeKPI is
    /// overwritten on every assignment.
    /// </summary>
    public string TaskStatus
    {
        get => _taskStatus;
        set
        {
            Set(() => TaskStatus, ref _taskStatus, value);
            TaskAPI();
        }
    }

    /// <summary>
    /// "RefreshDue" maps to Overdue, "Scheduled" to OnGoing, "Completed" to Incomplete, and
    /// anything else to None. The IsRefreshDue, IsSchedule and IsCompleted flags below are neither
    /// read nor set here, so they do not follow TaskStatus.
    /// </summary>
    private void TaskAPI()
    {
        switch (TaskStatus)
        {
            case "RefreshDue":
                TaskTypeKPI = KPI.Overdue;
                break;

            case "Scheduled":
                TaskTypeKPI = KPI.OnGoing;
                break;

            case "Completed":
                TaskTypeKPI = KPI.Incomplete;
                break;
            default:
                TaskTypeKPI = KPI.None;
                break;
        }

    }

    /// <summary>
    /// IsShowSheduleCheck and IsShowStatus are field-backed flags that go through Set, unlike the
    /// three auto-property flags after them.
    /// </summary>
    public bool IsShowSheduleCheck
    {
        get => _isShowSheduleCheck;
        set => Set(() => IsShowSheduleCheck, ref _isShowSheduleCheck, value);
    }

    public bool IsShowStatus
    {
        get => _isShowStatus;
        set => Set(() => IsShowStatus, ref _isShowStatus, value);
    }
    public bool IsRefreshDue { get; set; }

    public bool IsSchedule { get; set; }

    public bool IsCompleted { get; set; }

    public DateTime NotesDate { get; set; }
}
