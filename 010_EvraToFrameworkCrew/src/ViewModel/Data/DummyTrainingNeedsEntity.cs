/*
 * Holds one training-need row: its status, the need itself, when and by whom it was raised, and a
 * comment. All five properties store through the inherited Set helper, and RaisedOn reads
 * DateTime.MinValue until assigned.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data;

using EvraTo.Framework.Common.ViewModel;
using System;

public class DummyTrainingNeedsEntity : BaseViewModel
{
    private string _status;

    private string _trainingNeed;

    private DateTime _raisedOn;

    private string _raisedBy;

    private string _comment;

    public string Status
    {
        get => _status;
        set => Set(() => Status, ref _status, value);
    }

    public string TrainingNeed
    {
        get => _trainingNeed;
        set => Set(() => TrainingNeed, ref _trainingNeed, value);
    }

    public DateTime RaisedOn
    {
        get => _raisedOn;
        set => Set(() => RaisedOn, ref _raisedOn, value);
    }

    public string RaisedBy
    {
        get => _raisedBy;
        set => Set(() => RaisedBy, ref _raisedBy, value);
    }

    public string Comment
    {
        get => _comment;
        set => Set(() => Comment, ref _comment, value);
    }
}
