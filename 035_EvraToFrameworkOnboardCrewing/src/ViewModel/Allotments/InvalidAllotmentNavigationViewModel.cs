/*
 * Shows allotments that block an action, together with a message chosen from the start parameter's
 * flags. IsFromAllotment takes priority over IsSubmitAllotment, and when neither is set the
 * message covers allotments with approval pending that cannot be closed. No sends true on
 * "ProceedToCloseToken" through the default Messenger before closing, while Yes only closes, so
 * listeners hear of a decision only through No.
 */
using System.Collections.Generic;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Allotments
{
	public class InvalidAllotmentNavigationViewModel : BaseNavigationViewModel
	{
		/// <summary>
		/// Month and year text of the selected month, used only in the fixed-allotment message.
		/// </summary>
		private string _transactionMonth;
		private List<OBCrewAllotmentDetailEntityViewModel> _allotmentList;
		public List<OBCrewAllotmentDetailEntityViewModel> AllotmentList
		{
			get { return _allotmentList; }
			set { Set(() => AllotmentList, ref _allotmentList, value); }
		}
		private string _accountCurrency;
		public string AccountCurrency
		{
			get { return _accountCurrency; }
			set { Set(() => AccountCurrency, ref _accountCurrency, value); }
		}
		private bool _isSubmitAllotment;
		public bool IsSubmitAllotment
		{
			get { return _isSubmitAllotment; }
			set { Set(() => IsSubmitAllotment, ref _isSubmitAllotment, value); }
		}
		private bool _isFromAllotment;
		public bool IsFromAllotment
		{
			get { return _isFromAllotment; }
			set { Set(() => IsFromAllotment, ref _isFromAllotment, value); }
		}
		private string _invalidMessage;
		public string InvalidMessage
		{
			get { return _invalidMessage; }
			set { Set(() => InvalidMessage, ref _invalidMessage, value); }
		}
		private RelayCommand _yesCommand;
		public RelayCommand YesCommand
		{
			get { return _yesCommand ?? (_yesCommand = new RelayCommand(YesAction)); }
		}
		private RelayCommand _noCommand;
		public RelayCommand NoCommand
		{
			get { return _noCommand ?? (_noCommand = new RelayCommand(NoAction)); }
		}
		#region Constructors

		public InvalidAllotmentNavigationViewModel() :
			base("Allotments", "Allotments")
		{
			if (IsInDesignMode)
			{

			}
		}
		#endregion

		#region Refresh
		protected override void Refresh(object parameter)
		{
			var obj = parameter as OnboardCrewingStartParameter;
			if (obj != null)
			{
				// The list is assigned, not copied, so the Clear in Cleanup also empties the list
				// held in the parameter's Entity.
				AllotmentList = obj.Entity as List<OBCrewAllotmentDetailEntityViewModel>;
				AccountCurrency = obj.AccountCurrency;
				IsSubmitAllotment = obj.IsSubmitAllotment;
				IsFromAllotment = obj.IsFromAllotment;
				// The format gives an abbreviated month name from the current culture followed by
				// a four-digit year.
				_transactionMonth = obj.SelectedMonth.ToString("MMM yyyy");
			}
			// The message is rebuilt on every refresh from the flags, which keep their previous
			// values if the parameter is not an OnboardCrewingStartParameter.
			if (IsFromAllotment)
				InvalidMessage = $"Fixed allotment is pending for following list of crew member. Click Yes - If you would like to proceed to add fixed allotment. Click No - To close allotment for {_transactionMonth}.";
			else if (IsSubmitAllotment)
				InvalidMessage = $"FBOW extra allotment cannot be submitted multiple times for a seafarer in a given service record.\nThe following FBOW allotments cannot be submitted for this month:";
			else
				InvalidMessage = $"Allotments with approval pending status cannot be closed.\nPlease check the following allotments:";

			base.Refresh(parameter);
		}
		private void NoAction()
		{
			// True on this token is the only signal sent to listeners; YesAction sends nothing.
			Messenger.Default.Send(true, "ProceedToCloseToken");
			CloseAfterSave();
		}

		private void YesAction()
		{
			CloseAfterSave();
		}

		public override void Cleanup()
		{
			if (AllotmentList != null)
			{
				AllotmentList.Clear();
				AllotmentList = null;
			}
			base.Cleanup();
		}
		#endregion
	}
}
