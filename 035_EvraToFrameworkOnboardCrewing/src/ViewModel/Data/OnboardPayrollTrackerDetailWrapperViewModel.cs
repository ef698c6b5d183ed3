/*
 * Wraps a payroll tracker detail with extra bindable fields for display. DisplayStatus,
 * TrackerStatus, KPIStatus and IsLastElement are not set here and are left for callers to fill.
 * IsPartialOrProcessed is computed once from the entity.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class OnboardPayrollTrackerDetailWrapperViewModel : Common.Module.ViewModelBase.PayrollTrackerDetailViewModel
    {
        private string _displayStatus;
        public string DisplayStatus
        {
            get { return _displayStatus; }
            set { Set(() => DisplayStatus, ref _displayStatus, value); }
        }

        private Enumerations.CustomTrackerStatus _trackerStatus;
        public Enumerations.CustomTrackerStatus TrackerStatus
        {
            get { return _trackerStatus; }
            set { Set(() => TrackerStatus, ref _trackerStatus, value); }
        }

        private Framework.Common.Model.KPI _kPIStatus;
        public Framework.Common.Model.KPI KPIStatus
        {
            get { return _kPIStatus; }
            set { Set(() => KPIStatus, ref _kPIStatus, value); }
        }

        private bool _isPartialOrProcessed;
        public bool IsPartialOrProcessed
        {
            get { return _isPartialOrProcessed; }
            set { Set(() => IsPartialOrProcessed, ref _isPartialOrProcessed, value); }
        }
                
        private bool _isLastElement;
        public bool IsLastElement
        {
            get { return _isLastElement; }
            set { Set(() => IsLastElement, ref _isLastElement, value); }
        }
        
        public OnboardPayrollTrackerDetailWrapperViewModel(PayrollTrackerDetail entity, INavigationContext navigationContext)
            : base(entity, navigationContext)
        {
            // True only when the entity exists, its PalIdStatus key equals PartiallyProcessed or
            // Processed, and IsCompleted is set. For example, Processed with IsCompleted false
            // gives false. Because the value is computed only in the constructor, later changes to
            // the entity are not reflected.
            IsPartialOrProcessed = entity != null && !string.IsNullOrEmpty(entity.PalIdStatus) &&
                            (entity.PalIdStatus == EnumsHelper.GetKeyValue(PayrollStatus.PartiallyProcessed) || entity.PalIdStatus == EnumsHelper.GetKeyValue(PayrollStatus.Processed)) && entity.IsCompleted;
        }
    }
}
