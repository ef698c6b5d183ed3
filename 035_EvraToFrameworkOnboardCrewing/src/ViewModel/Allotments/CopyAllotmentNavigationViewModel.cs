/*
 * Lets the user choose a transaction date for copying allotments and reports the chosen date back
 * to the opener. Changing the date marks the navigation context dirty and re-evaluates
 * CopyCommand, which is enabled only while the context is dirty. Copy sets a flag and closes; the
 * Closed handler then sends the date through the default Messenger with the parent ID as token, so
 * closing any other way sends nothing.
 */
using System;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Allotments
{
	public class CopyAllotmentNavigationViewModel : BaseNavigationViewModel
	{
		#region Properties
		/// <summary>
		/// Set only by Copy; tells the Closed handler whether the close came from a copy.
		/// </summary>
		private bool _isCopyAllotment;
		private OnboardCrewingStartParameter _refreshParameter;
		public OnboardCrewingStartParameter RefreshParameter
		{
			get { return _refreshParameter; }
			set { Set(() => RefreshParameter, ref _refreshParameter, value); }
		}

		private DateTime? _selectedTransactionDate;
		public DateTime? SelectedTransactionDate
		{
			get { return _selectedTransactionDate; }
			set
			{
				// Set returns true only when the value changed, so reselecting the same date
				// neither dirties the context nor refreshes the command.
				if (Set(() => SelectedTransactionDate, ref _selectedTransactionDate, value))
				{
					AddIsDirty();
					RaiseCommandChanges();
				}
			}
		}
		private RelayCommand _copyCommand;
		public RelayCommand CopyCommand
		{
			get { return _copyCommand ?? (_copyCommand = new RelayCommand(Copy, CanCopy)); }
		}
		#endregion

		#region Constructors
		public CopyAllotmentNavigationViewModel() :
			base("Copy Allotments", "Copy Allotments")
		{
			Closed += CopyAllotmentNavigationViewModel_Closed;
			if (IsInDesignMode)
			{
				SelectedTransactionDate = DateTime.Today;
				RefreshParameter = new OnboardCrewingStartParameter() { ActiveMonth = DateTime.Today};
			}
		}

		protected override void Refresh(object parameter)
		{
			RefreshParameter = parameter as OnboardCrewingStartParameter;
			base.Refresh(parameter);
		}

		public override void RaiseCommandChanges()
		{
			if (CopyCommand != null)
			{
				CopyCommand.RaiseCanExecuteChanged();
			}
			base.RaiseCommandChanges();
		}
		#endregion

		#region Methods
		void CopyAllotmentNavigationViewModel_Closed(object sender, EventArgs eventOccurred)
		{
			if (_isCopyAllotment)
			{
				// No message is sent when there is no parameter or ParentId is empty or
				// whitespace.
				if (RefreshParameter != null && !string.IsNullOrWhiteSpace(RefreshParameter.ParentId))
				{
					// The payload is typed DateTime?, so receivers must register for that type
					// with the ParentId token.
					Messenger.Default.Send(SelectedTransactionDate, RefreshParameter.ParentId);
				}
			}
		}
		private bool CanCopy()
		{
			return NavigationContext != null && NavigationContext.IsDirty;
		}
		private void Copy()
		{
			_isCopyAllotment = true;
			CloseAfterSave();
		}

		public override void Cleanup()
		{
			if (_copyCommand != null)
			{
				_copyCommand = null;
			}
			base.Cleanup();
		}
		#endregion
	}
}
