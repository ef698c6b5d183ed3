/*
 * Holds one crew-list row. It carries the crew member's identifier and name, rank, department,
 * berth type and nationality, and the sign-on, joining and due-relief dates. It also holds
 * contract length with its unit, the reliever's name, mobilisation status, notes and audit fields.
 * Some backing fields sit just below the property that uses them and others are grouped apart; C#
 * resolves members regardless of position. Every property writes through the inherited Set helper
 * with a lambda that names it.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using System;

public class DummyEntityForCrewListTab : BaseViewModel
{
    private string _berthtypeDescription;
    private string _crewFirstName;
    private string _crewLastName;

    private string _crewMiddleName;
    /// <summary>
    /// CrewIdentifier reads _crewIdentifier, which is declared a few lines further down. Moving or
    /// renaming either must keep the pair matched.
    /// </summary>
    public string CrewIdentifier
    {
        get => _crewIdentifier;
        set => Set(() => CrewIdentifier, ref _crewIdentifier, value);
    }

    private string _crewIdentifier;
    /// <summary>
    /// DaysLeft is held as text and is never computed from DueRelief here, so the two can drift
    /// unless whoever fills the row sets both.
    /// </summary>
    private string _daysLeft;
    private string _departmentDescription;
    public string DepartmentIdentifier
    {
        get => _departmentIdentifier;
        set => Set(() => DepartmentIdentifier, ref _departmentIdentifier, value);
    }

    private string _departmentIdentifier;
    private DateTime _dueRelief;
    private string _extension;
    private bool _isDigitalPresence;

    private string _mobilisationStatus;
    public string NationalityIdentifier
    {
        get => _nationalityIdentifier;
        set => Set(() => NationalityIdentifier, ref _nationalityIdentifier, value);
    }

    private string _nationalityIdentifier;

    private string _nationalityDescription;
    private string _notes;

    private string _rankDescription;

    private string _rankIdentifier;

    private string _relieverFirstName;

    private string _relieverLastName;

    private string _relieverMiddleName;

    private bool _safeManning;
    public int SerialNumber
    {
        get => _serialNumber;
        set => Set(() => SerialNumber, ref _serialNumber, value);
    }

    private int _serialNumber;

    private DateTime _signOn;
    
    public string BerthTypeIdentifier
    {
        get => _berthTypeIdentifier;
        set => Set(() => BerthTypeIdentifier, ref _berthTypeIdentifier, value);
    }

    private string _berthTypeIdentifier;

    private string _reliever;
    private string _vesselName;
    /// <summary>
    /// ContractLengthUnits is a string kept apart from the numeric ContractLength. A length of 6,
    /// for example, only has meaning alongside its unit string, and no code here combines or checks
    /// them.
    /// </summary>
    private string _contractLengthUnits;
    /// <summary>
    /// UpdatedOn and UpdatedBy are plain stored values. No setter in this class stamps them when
    /// another property changes.
    /// </summary>
    private DateTime _updatedOn;
    private string _updatedBy;
    private DateTime _joiningDate;
    private int _contractLength;

    public string ContractLengthUnits
    {
        get => _contractLengthUnits;
        set => Set(() => ContractLengthUnits, ref _contractLengthUnits, value);
    }

    public DateTime UpdatedOn
    {
        get => _updatedOn;
        set => Set(() => UpdatedOn, ref _updatedOn, value);
    }

    public string UpdatedBy
    {
        get => _updatedBy;
        set => Set(() => UpdatedBy, ref _updatedBy, value);
    }

    public string VesselName
    {
        get => _vesselName;
        set => Set(() => VesselName, ref _vesselName, value);
    }

    public bool SafeManning
    {
        get => _safeManning;
        set => Set(() => SafeManning, ref _safeManning, value);
    }

    public string RankDescription
    {
        get => _rankDescription;
        set => Set(() => RankDescription, ref _rankDescription, value);
    }

    public string RankIdentifier
    {
        get => _rankIdentifier;
        set => Set(() => RankIdentifier, ref _rankIdentifier, value);
    }

    public string DepartmentDescription
    {
        get => _departmentDescription;
        set => Set(() => DepartmentDescription, ref _departmentDescription, value);
    }

    public DateTime JoiningDate
    {
        get => _joiningDate;
        set => Set(() => JoiningDate, ref _joiningDate, value);
    }

    public int ContractLength
    {
        get => _contractLength;
        set => Set(() => ContractLength, ref _contractLength, value);
    }

    /// <summary>
    /// BerthtypeDescription is spelt with a lower-case t, unlike BerthTypeIdentifier, so bindings
    /// must use the exact name.
    /// </summary>
    public string BerthtypeDescription
    {
        get => _berthtypeDescription;
        set => Set(() => BerthtypeDescription, ref _berthtypeDescription, value);
    }

    public string CrewFirstName
    {
        get => _crewFirstName;
        set => Set(() => CrewFirstName, ref _crewFirstName, value);
    }

    public string CrewLastName
    {
        get => _crewLastName;
        set => Set(() => CrewLastName, ref _crewLastName, value);
    }

    public string CrewMiddleName
    {
        get => _crewMiddleName;
        set => Set(() => CrewMiddleName, ref _crewMiddleName, value);
    }

    /// <summary>
    /// SignOn, DueRelief and JoiningDate are value types, so an unset row shows DateTime.MinValue
    /// rather than null.
    /// </summary>
    public DateTime SignOn
    {
        get => _signOn;
        set => Set(() => SignOn, ref _signOn, value);
    }

    public DateTime DueRelief
    {
        get => _dueRelief;
        set => Set(() => DueRelief, ref _dueRelief, value);
    }

    public string DaysLeft
    {
        get => _daysLeft;
        set => Set(() => DaysLeft, ref _daysLeft, value);
    }

    public string Extension
    {
        get => _extension;
        set => Set(() => Extension, ref _extension, value);
    }

    public string Notes
    {
        get => _notes;
        set => Set(() => Notes, ref _notes, value);
    }

    /// <summary>
    /// Reliever and the RelieverFirstName, RelieverMiddleName and RelieverLastName parts are
    /// independent fields. Setting one does not fill or clear the others.
    /// </summary>
    public string Reliever
    {
        get => _reliever;
        set => Set(() => Reliever, ref _reliever, value);
    }

    public string RelieverFirstName
    {
        get => _relieverFirstName;
        set => Set(() => RelieverFirstName, ref _relieverFirstName, value);
    }

    public string RelieverMiddleName
    {
        get => _relieverMiddleName;
        set => Set(() => RelieverMiddleName, ref _relieverMiddleName, value);
    }

    public string RelieverLastName
    {
        get => _relieverLastName;
        set => Set(() => RelieverLastName, ref _relieverLastName, value);
    }

    public string MobilisationStatus
    {
        get => _mobilisationStatus;
        set => Set(() => MobilisationStatus, ref _mobilisationStatus, value);
    }

    public bool IsDigitalPresence
    {
        get => _isDigitalPresence;
        set => Set(() => IsDigitalPresence, ref _isDigitalPresence, value);
    }

    public string NationalityDescription
    {
        get => _nationalityDescription;
        set => Set(() => NationalityDescription, ref _nationalityDescription, value);
    }
}
