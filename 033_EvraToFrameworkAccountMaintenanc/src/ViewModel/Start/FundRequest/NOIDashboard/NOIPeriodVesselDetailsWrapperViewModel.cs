/*
 * Extends the period-vessel details view model with a lazily created collection of menu actions
 * and a KPI value derived from StatusId; Cleanup releases the actions before the base cleanup
 * runs.
 */
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.NOIDashboard
{
    public class NOIPeriodVesselDetailsWrapperViewModel : NOIPeriodVesselDetailsViewModel
    {
		#region Properties

		private SpecialisedObservableCollection<MenuItem> _actions;
		public SpecialisedObservableCollection<MenuItem> Actions 
		{
			get
			{
				// Created on first read, so the getter returns a collection even after null has
				// been assigned through the setter.
				return _actions ?? (_actions = new SpecialisedObservableCollection<MenuItem>());
			}
			set 
			{
				Set(() => Actions, ref _actions, value); 
			}
		}

        public KPI PeriodStatus
        {
            get
            {
                // The checks run in order against each status key. For example, ApproverReject
                // maps to KPI.Approved and OppositionRejected maps to KPI.PaidByLongDelay. Any
                // StatusId not listed falls through to KPI.Pending, the same value that Pending
                // itself gives.
                if (StatusId == EnumsHelper.GetKeyValue(PeriodStatusEnum.OppositionAccepted))
                    return KPI.PaidByVessel;
                else
                if (StatusId == EnumsHelper.GetKeyValue(PeriodStatusEnum.ForTechVettingApproval))
                    return KPI.PaidByHO;
                else
                if (StatusId == EnumsHelper.GetKeyValue(PeriodStatusEnum.Pending))
                    return KPI.Pending;
                else
                if (StatusId == EnumsHelper.GetKeyValue(PeriodStatusEnum.ApproverReject))
                    return KPI.Approved;
                else
                if (StatusId == EnumsHelper.GetKeyValue(PeriodStatusEnum.PendingForOposition))
                    return KPI.PaidByShortDelay;
                else
                if (StatusId == EnumsHelper.GetKeyValue(PeriodStatusEnum.OppositionRejected))
                    return KPI.PaidByLongDelay;
                else
                    return KPI.Pending;
            }
        }
		#endregion

		#region Constructors

		public NOIPeriodVesselDetailsWrapperViewModel(Common.Model.Finance.NOIPeriodVesselDetails entity, INavigationContext context) : base(entity, context, false)
		{
		}

        public NOIPeriodVesselDetailsWrapperViewModel()
        {

        }

        #endregion

        #region Cleanup methods
        public override void Cleanup()
		{
			// Reads the field rather than Actions, so cleanup does not create a collection only to
			// clean it.
			if (_actions != null)
			{
				_actions.Cleanup();
				_actions = null;
			}

			base.Cleanup();
		}
		#endregion
	}
}
