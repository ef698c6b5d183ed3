/*
 * Holds one appraisal row for binding: vessel, rank, appraisal type, report date, status and two
 * flags. Each property reads its private field, and the field is written only through the
 * inherited Set helper, which receives it by ref along with a lambda naming the property.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data;

using EvraTo.Framework.Common.ViewModel;
using System;

public class DummyAppraisalEntity : BaseViewModel
{
    private bool _isAttachment;

    private bool _isAppLock;

    private string _appType;

    private DateTime _appReportDate;

    private string _vesselName;

    private string _rankName;

    private string _status;

    public bool IsAttachment
    {
        get => _isAttachment;
        set => Set(() => IsAttachment, ref _isAttachment, value);
    }

    public bool IsAppLock
    {
        get => _isAppLock;
        set => Set(() => IsAppLock, ref _isAppLock, value);
    }

    public string AppType
    {
        get => _appType;
        set => Set(() => AppType, ref _appType, value);
    }

    /// <summary>
    /// AppReportDate is a DateTime struct, so an unassigned row reads as DateTime.MinValue, and
    /// nothing here rejects that value.
    /// </summary>
    public DateTime AppReportDate
    {
        get => _appReportDate;
        set => Set(() => AppReportDate, ref _appReportDate, value);
    }

    public string VesselName
    {
        get => _vesselName;
        set => Set(() => VesselName, ref _vesselName, value);
    }

    public string RankName
    {
        get => _rankName;
        set => Set(() => RankName, ref _rankName, value);
    }

    public string Status
    {
        get => _status;
        set => Set(() => Status, ref _status, value);
    }
}
