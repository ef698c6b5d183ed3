/*
 * Shows a list of allotments that failed an add check and asks the user whether to save anyway.
 * Both buttons answer on the "AddAllotment" token through the default Messenger, true for Save and
 * false for No, and then close the view.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Allotments
{
	public class InvalidAddAllotmentViewModel : BaseNavigationViewModel
	{

		private SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel> _allotmentList;
		public SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel> AllotmentList
		{
			get { return _allotmentList; }
			set { Set(() => AllotmentList, ref _allotmentList, value); }
		}

		private RelayCommand _saveCommand;
		public RelayCommand SaveCommand
		{
			get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save)); }
		}

		private RelayCommand _noCommand;
		public RelayCommand NoCommand
		{
			get { return _noCommand ?? (_noCommand = new RelayCommand(CloseList)); }
		}

		#region Constructors

		public InvalidAddAllotmentViewModel() :
			base(null, null)
		{
		}
		#endregion

		#region Refresh
		protected override void Refresh(object parameter)
		{
			// Only a raw List of entity view models is accepted; any other parameter leaves the
			// current list unchanged.
			var allotmentList = parameter as List<OBCrewAllotmentDetailEntityViewModel>;
			if (allotmentList != null)
			{
				// A new collection tied to the navigation context is built on each refresh rather
				// than reusing the old one.
				AllotmentList = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(NavigationContext);
				AllotmentList.AddRange(allotmentList);
			}
		}
		private void Save()
		{
			Messenger.Default.Send(true, "AddAllotment");
			CloseAfterSave();
		}
		private void CloseList()
		{
			Messenger.Default.Send(false, "AddAllotment");
			CloseAfterSave();
		}
		public override void Cleanup()
		{
			if (AllotmentList != null)
			{
				AllotmentList.Cleanup();
				AllotmentList = null;
			}
			// Dropping the cached commands makes the lazy getters build new ones if they are read
			// after cleanup.
			this._noCommand = null;
			this._saveCommand = null;
			base.Cleanup();
		}

		#endregion
	}
}
