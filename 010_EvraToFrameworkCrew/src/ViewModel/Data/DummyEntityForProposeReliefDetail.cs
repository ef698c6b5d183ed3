/*
 * Holds one relief-detail row: the crew member's last and first name, rank and crew office, plus
 * an activity, who made the relief, when, and comments. Each property is field-backed and writes
 * through the inherited Set helper, named by a lambda.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data;

using EvraTo.Framework.Common.ViewModel;
using System;

public class DummyEntityForProposeReliefDetail : BaseViewModel
{
    private string _lastName;

    private string _firstName;

    private string _rank;

    private string _crewOffice;

    private string _activity;

    private string _reliefBy;

    private DateTime _reliefOn;

    private string _comments;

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

    public string CrewOffice
    {
        get => _crewOffice;
        set => Set(() => CrewOffice, ref _crewOffice, value);
    }

    public string Activity
    {
        get => _activity;
        set => Set(() => Activity, ref _activity, value);
    }

    public string ReliefBy
    {
        get => _reliefBy;
        set => Set(() => ReliefBy, ref _reliefBy, value);
    }

    /// <summary>
    /// ReliefOn is a DateTime, so a row whose date was never set reads as DateTime.MinValue rather
    /// than null.
    /// </summary>
    public DateTime ReliefOn
    {
        get => _reliefOn;
        set => Set(() => ReliefOn, ref _reliefOn, value);
    }

    public string Comments
    {
        get => _comments;
        set => Set(() => Comments, ref _comments, value);
    }
}
