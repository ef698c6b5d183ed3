/*
 * Holds one row of a budgeted crew list. Rank, department, berth type and nationality each come as
 * an identifier plus a description. The row also has a validity window, safe-manning and selection
 * flags, the seafarer's name parts, notes and a berth count. Every property is field-backed and
 * writes only through the inherited Set helper. Set receives a lambda naming the property, so a
 * mistyped name fails at compile time.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data;

public class DummyEntityForBudgetedCrewListTab : BaseViewModel
{
    private bool _selected;

    private int _serialNumber;

    private string _rankIdentifier;

    private string _rankDescription;

    private string _departmentIdentifier;

    private string _departmentDescription;

    private string _berthTypeIdentifier;

    private string _berthTypeDescription;

    private string _nationalityIdentifier;

    private string _nationalityDescription;

    private bool _safeManning;

    private DateTime _validFrom;

    private DateTime _validTo;

    private string _seafarerFirstName;

    private string _seafarerMiddleName;

    private string _seafarerLastName;

    private string _notes;

    private int _totalBerth;

    /// <summary>
    /// Selected is a plain per-row flag, and this class attaches no behaviour to it.
    /// </summary>
    public bool Selected
    {
        get => _selected;
        set => Set(() => Selected, ref _selected, value);
    }

    public int SerialNumber
    {
        get => _serialNumber;
        set => Set(() => SerialNumber, ref _serialNumber, value);
    }

    /// <summary>
    /// Identifier and description are unlinked fields, so a caller that changes RankIdentifier must
    /// also set RankDescription or the two will disagree. The same holds for the department, berth
    /// type and nationality pairs.
    /// </summary>
    public string RankIdentifier
    {
        get => _rankIdentifier;
        set => Set(() => RankIdentifier, ref _rankIdentifier, value);
    }

    public string RankDescription
    {
        get => _rankDescription;
        set => Set(() => RankDescription, ref _rankDescription, value);
    }

    public string DepartmentIdentifier
    {
        get => _departmentIdentifier;
        set => Set(() => DepartmentIdentifier, ref _departmentIdentifier, value);
    }

    public string DepartmentDescription
    {
        get => _departmentDescription;
        set => Set(() => DepartmentDescription, ref _departmentDescription, value);
    }

    public string BerthTypeIdentifier
    {
        get => _berthTypeIdentifier;
        set => Set(() => BerthTypeIdentifier, ref _berthTypeIdentifier, value);
    }

    public string BerthTypeDescription
    {
        get => _berthTypeDescription;
        set => Set(() => BerthTypeDescription, ref _berthTypeDescription, value);
    }

    public string NationalityIdentifier
    {
        get => _nationalityIdentifier;
        set => Set(() => NationalityIdentifier, ref _nationalityIdentifier, value);
    }

    public string NationalityDescription
    {
        get => _nationalityDescription;
        set => Set(() => NationalityDescription, ref _nationalityDescription, value);
    }

    public bool SafeManning
    {
        get => _safeManning;
        set => Set(() => SafeManning, ref _safeManning, value);
    }

    /// <summary>
    /// ValidFrom and ValidTo are stored as given. No check keeps ValidFrom on or before ValidTo,
    /// and an unset value reads as DateTime.MinValue.
    /// </summary>
    public DateTime ValidFrom
    {
        get => _validFrom;
        set => Set(() => ValidFrom, ref _validFrom, value);
    }

    public DateTime ValidTo
    {
        get => _validTo;
        set => Set(() => ValidTo, ref _validTo, value);
    }

    /// <summary>
    /// The seafarer's name is three independent strings. None is required, and a null part stays
    /// null rather than becoming empty.
    /// </summary>
    public string SeafarerFirstName
    {
        get => _seafarerFirstName;
        set => Set(() => SeafarerFirstName, ref _seafarerFirstName, value);
    }

    public string SeafarerMiddleName
    {
        get => _seafarerMiddleName;
        set => Set(() => SeafarerMiddleName, ref _seafarerMiddleName, value);
    }

    public string SeafarerLastName
    {
        get => _seafarerLastName;
        set => Set(() => SeafarerLastName, ref _seafarerLastName, value);
    }

    public string Notes
    {
        get => _notes;
        set => Set(() => Notes, ref _notes, value);
    }

    /// <summary>
    /// TotalBerth is assigned directly and is not derived from the other fields or from any count
    /// of rows.
    /// </summary>
    public int TotalBerth
    {
        get => _totalBerth;
        set => Set(() => TotalBerth, ref _totalBerth, value);
    }
}
