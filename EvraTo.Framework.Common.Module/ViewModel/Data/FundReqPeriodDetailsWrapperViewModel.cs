using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// A fund request period of a fleet as the fund request pages list and open it.
    /// </summary>
    public class FundReqPeriodDetailsWrapperViewModel : BaseScrollItem<FundReqPeriodDetails>
    {
        private string _displayText;
        private decimal? _totalFundingRequest;
        private SpecialisedObservableCollection<MenuItem> _actions;

        public FundReqPeriodDetailsWrapperViewModel()
        {
        }

        public FundReqPeriodDetailsWrapperViewModel(FundReqPeriodDetails entity, INavigationContext context)
            : base(entity, context)
        {
        }

        public string FundReqId
        {
            get { return Entity?.FundReqId; }
            set { if (Entity != null) { Entity.FundReqId = value; RaisePropertyChanged(() => FundReqId); } }
        }

        public string FleetId => Entity?.FleetId;

        /// <summary>
        /// The period's status (PeriodStatusEnum key).
        /// </summary>
        public string StausId
        {
            get { return Entity?.StausId; }
            set { if (Entity != null) { Entity.StausId = value; RaisePropertyChanged(() => StausId); } }
        }

        public DateTime? FrdStartDate => Entity?.FrdStartDate;

        public DateTime? FrdEndDate => Entity?.FrdEndDate;

        public bool Frd_IsNOI => Entity != null && Entity.Frd_IsNOI;

        public string CurId => Entity?.CurId;

        /// <summary>
        /// The text the list shows for the period.
        /// </summary>
        public string DisplayText
        {
            get { return _displayText; }
            set { Set(() => DisplayText, ref _displayText, value); }
        }

        /// <summary>
        /// The total funding requested for the period, as the page last worked it out.
        /// </summary>
        public decimal? TotalFundingRequest
        {
            get { return _totalFundingRequest; }
            set { Set(() => TotalFundingRequest, ref _totalFundingRequest, value); }
        }
    
        public decimal? RecPercent => Entity?.RecPercent;

        public DateTime? FrdGeneratedOn => Entity?.FrdGeneratedOn;

        public DateTime? OwnersAsAtDate => Entity?.OwnersAsAtDate;

        public DateTime? IntervesselAsAtDate => Entity?.IntervesselAsAtDate;

        /// <summary>
        /// The stage actions the list offers for the period.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> Actions
        {
            get { return _actions; }
            set { Set(() => Actions, ref _actions, value); }
        }
    }
}
