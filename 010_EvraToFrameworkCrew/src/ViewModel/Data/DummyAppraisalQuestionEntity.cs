/*
 * Holds one appraisal question row: its number, requirement text, six boolean columns and a free
 * comment. Each setter hands its field by ref to the inherited Set helper, with a lambda naming
 * the property.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data;

using EvraTo.Framework.Common.ViewModel;

public class DummyAppraisalQuestionEntity : BaseViewModel
{
    private int _no;

    private string _requirements;

    private bool _HEF;

    private bool _EFF;

    private bool _IMP;

    private bool _SIR;

    private bool _NA;

    private bool _Train;

    private string _comments;

    public int No
    {
        get => _no;
        set => Set(() => No, ref _no, value);
    }

    public string Requirements
    {
        get => _requirements;
        set => Set(() => Requirements, ref _requirements, value);
    }

    /// <summary>
    /// The six flags from HEF to Train are separate fields. Setting one does not clear the others,
    /// so any number of them can be true at once.
    /// </summary>
    public bool HEF
    {
        get => _HEF;
        set => Set(() => HEF, ref _HEF, value);
    }

    public bool EFF
    {
        get => _EFF;
        set => Set(() => EFF, ref _EFF, value);
    }

    public bool IMP
    {
        get => _IMP;
        set => Set(() => IMP, ref _IMP, value);
    }

    public bool SIR
    {
        get => _SIR;
        set => Set(() => SIR, ref _SIR, value);
    }

    public bool NA
    {
        get => _NA;
        set => Set(() => NA, ref _NA, value);
    }

    public bool Train
    {
        get => _Train;
        set => Set(() => Train, ref _Train, value);
    }

    public string Comments
    {
        get => _comments;
        set => Set(() => Comments, ref _comments, value);
    }
}
