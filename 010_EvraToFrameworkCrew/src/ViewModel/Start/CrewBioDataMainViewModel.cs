/*
 * Hosts the crew start screen as a list-detail view, with a crew bio-data item list on the side
 * and a single bio-data item as the detail. Its two commands open the crew search page or start
 * adding a new crew member. Adding first fetches TPA control data from the crewing data service;
 * OpenCrew then either warns the user or navigates to the new-crew-member screen. Cleanup releases
 * the selected member, the start item and the cached commands before the base cleanup.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Crew;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.Start.CrewSearch;

namespace EvraTo.Framework.Crew.ViewModel.Start
{
	/// <summary>
	/// Viewmodel for Crew Start and Crew Global search
	/// </summary>
	public class CrewBioDataMainViewModel : ListDetailViewModel<CrewSearchViewModelWrapper>
	{
		#region Fields

		#region Private Fields

		/// <summary>
		/// Cleaned up together with _crewStartItem in Cleanup.
		/// </summary>
		private CrewSearchViewModelWrapper _selectedCrewMember;
		private BioData.CrewBioDataItemViewModel _crewStartItem;
		#endregion End region

		#region Public Fields

		#region SelectedCrewMember

		/// <summary>
		/// Reference and Property for SelectedCrewMember
		/// </summary>
		public CrewSearchViewModelWrapper SelectedCrewMember
		{
			get { return _selectedCrewMember; }
			set { Set(() => SelectedCrewMember, ref _selectedCrewMember, value); }
		}
		#endregion SelectedCrewMember

		#region CrewStartItem

		/// <summary>
		/// Reference and Property for CrewStartItem 
		/// </summary>
		public BioData.CrewBioDataItemViewModel CrewStartItem
		{
			get { return _crewStartItem; }
			set { Set(() => CrewStartItem, ref _crewStartItem, value); }
		}
		#endregion CrewStartItem
		private RelayCommand _newCrewMemberValidationCommand;

		/// <summary>
		/// Instance of  <see cref="RelayCommand"/> relay command private command.
		/// </summary>
		public RelayCommand NewCrewMemberValidationCommand
		{
			get { return _newCrewMemberValidationCommand ?? (_newCrewMemberValidationCommand = new RelayCommand(ShowNewCrewMemberValidation)); }
		}

		private RelayCommand _openHeaderCrewSearchCommand;
		public RelayCommand OpenHeaderCrewSearchCommand
		{
			get { return _openHeaderCrewSearchCommand ?? (_openHeaderCrewSearchCommand = new RelayCommand(OpenCrewSearchPage)); }
		}
		#endregion Methods

		#endregion End region

		#region Construcror

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewBioDataMainViewModel"/> class.
		/// </summary>
		public CrewBioDataMainViewModel()
			: base("Crew", "Crew", new ResourceIcon("CrewGeometry"))
		{
		}
		#endregion End region

		#region Overridden Methods

		protected override void Initialise()
		{
			base.Initialise();
		}

		/// <summary>
		/// Creates a list view model 
		/// </summary>
		/// <returns>List viewmodel</returns>
		protected override INavigationChildCollection CreateSideList()
		{
			return new BioData.CrewBioDataItemsViewModel(NavigationContext);
		}

		/// <summary>
		/// Create a main view model
		/// </summary>
		/// <returns>Main viewmodel</returns>
		protected override INavigationChild CreateDetail()
		{
			return new BioData.CrewBioDataItemViewModel(NavigationContext, true);
		}

		#endregion
		/// <summary>
		/// Starts AddCrewAsync without awaiting it, so the command returns at once while the busy
		/// indicator covers the request.
		/// </summary>
		protected void ShowNewCrewMemberValidation()
		{
			var addCrewTask = AddCrewAsync();
		}
		private async Task AddCrewAsync()
		{
			AddIsBusy();
			CrewTpaControlDetails crew = null;
			// A new add request cancels one still in flight and uses a fresh token.
			ReleaseCurrentCancelationToken();
			CancellationToken token = CreateCurrentCancelationToken();
			try
			{
				crew = await VMService.DataService.CrewingDataserviceAPI.GetTPAControlData(token);
			}
			catch (OperationCanceledException)
			{/*Do nothing*/}
			finally
			{
				RemoveIsBusy();
			}
			// On cancellation crew stays null, and OpenCrew then does nothing.
			OpenCrew(crew);
		}
		private void OpenCrew(CrewTpaControlDetails crew)
		{
			if (crew == null)
			{
				return;
			}

			// A fetched record that does not allow adding crew produces a warning instead of
			// navigation.
			if (!crew.CanAddCrew)
			{
				VMService.DialogService.AlertOnUI(MessageType.Warning, "Your TPA office is not configured in ShipSure. Please contact Admin to have the TPA rights configured.");
				return;
			}

			// Passes this view's navigation context and ID along with the fetched TPA data.
			VMService.ModuleNavigationService.Crew.CrewingNavigateNewCrewMember(NavigationContext, crew, ID);
		}
		private void OpenCrewSearchPage()
		{
			// Opens crew search without this view's navigation context.
			VMService.ModuleNavigationService.Crew.CrewNavigateCrewSearch(null, null, false);
		}
		public override void Cleanup()
		{
			// Children are cleaned before their references are dropped; the command fields are
			// nulled so a later access recreates them.
			if (SelectedCrewMember != null)
			{
				SelectedCrewMember.Cleanup();
				SelectedCrewMember = null;
			}
			if (CrewStartItem != null)
			{
				CrewStartItem.Cleanup();
				CrewStartItem = null;
			}
			_newCrewMemberValidationCommand = null;
			_openHeaderCrewSearchCommand = null;
			base.Cleanup();
		}
	}
}
