/*
 * Shows a crew member's LMS course details and keeps the page URL pointing at the LMS sub-tab of
 * the crew bio-data view. Refresh stores the crew item, sets the URL and starts loading course
 * details without awaiting them, so the list fills after Refresh returns. OnSelected reapplies the
 * URL from the stored item each time the tab is selected. Initialise must create the list before a
 * load adds to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
namespace EvraTo.Framework.Crew.ViewModel.Start.Documents {
    public class OceanLMSViewTabModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>> {
	#region Fields

	private string _crewId;
	private BaseScrollItem<CrewWorkingList> _refreshParameter;
	private SpecialisedObservableCollection<CrewLMSCourseDetailsViewModel> _lMSCourseDetailsList;

	#endregion

	#region Public Properties

	public SpecialisedObservableCollection<CrewLMSCourseDetailsViewModel> LMSCourseDetailsList {
		get {
			return _lMSCourseDetailsList;
		}
		set {
			Set(() => LMSCourseDetailsList, ref _lMSCourseDetailsList, value);
		}
	}

	#endregion

	#region Constructor(s)

	/// <summary>
	/// Default constructor
	/// </summary>
	public OceanLMSViewTabModel(INavigationContext context)
		: base(context, "OCEAN LMS", false) { }

	/// <summary>
	/// Default Constructor for Testing Design
	/// </summary>
	public OceanLMSViewTabModel()
		: base(Common.Services.Default.NavigationContext.DesignContext(), "", false) {
		// At design time this refreshes with an empty crew entity so the view has a model to bind
		// to. Entity is non-null, so Refresh's guard passes.
		if (IsInDesignMode) {
			Refresh(new BaseScrollItem<CrewWorkingList> { Entity = new CrewWorkingList() });
		}
	}

	#endregion

	#region Private method(s)

	private async Task GetCrewLMSCourseDetails() {
		if (LMSCourseDetailsList != null && LMSCourseDetailsList.Any()) {
			LMSCourseDetailsList.Clear();
		}

		List<Contracts.Custom.Crew.CrewLMSCourseDetails> data = null;
		// The previous token is released before a new one is created, so each load runs under its
		// own token.
		ReleaseCurrentCancelationToken();

		AddIsBusy();
		try {
			data = await VMService.DataService.CrewingDataserviceAPI.GetCrewLMSCourseDetails(_crewId, null, this.CreateCurrentCancelationToken());
		} catch (OperationCanceledException) { } finally {
			RemoveIsBusy();
		}

		if (data != null && data.Any()) {
			LMSCourseDetailsList.AddRange((from x in data
										   select new CrewLMSCourseDetailsViewModel(x, NavigationContext)).ToList());
		}
	}

	private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter) {
		if (parameter != null && parameter.Entity != null) {
			// These are the parameters for the Crew module's BioDataNavItem view.
			// NavigateSelectedTab names the sub-tab to open.
			var param = new Dictionary<string, object> {
				{ "CrewId", parameter.Entity.CrewId },{ "CrewForeName", parameter.Entity.CrewForeName },{ "CrewLastName", parameter.Entity.CrewSurName },
				{ "NavigateSelectedTab", "SelectSeagullLMSSubTab" }
			};

			var urlData = new Common.Model.PageSourceParameters {
				NavigationDetails = new Common.Model.PageSourceNavigationDetails {
					ModuleName = "Crew",
					ViewName = "BioDataNavItem",
					Param = param
				}
			};
			SetURL(urlData);
		}
	}

	#endregion
	#region Override Method(s)
	public override void Initialise() {
		LMSCourseDetailsList = new SpecialisedObservableCollection<CrewLMSCourseDetailsViewModel>();
	}

	public override void Refresh(BaseScrollItem<CrewWorkingList> parameter) {
		if (parameter != null && parameter.Entity != null) {
			_refreshParameter = parameter;

			SetUrlInternally(_refreshParameter);

			_crewId = parameter.Entity.CrewId;

			// The task is not awaited. Busy state is raised and cleared inside the load itself.
			var task = GetCrewLMSCourseDetails();
		}
	}

	protected override void OnSelected() {
		if (_refreshParameter != null && _refreshParameter.Entity != null) {
			SetUrlInternally(_refreshParameter);
		}
		base.OnSelected();
	}

	public override void Cleanup() {
		if (_lMSCourseDetailsList != null) {
			_lMSCourseDetailsList.Cleanup();
			_lMSCourseDetailsList = null;
		}

		if (_refreshParameter != null) {
			_refreshParameter.Cleanup();
			_refreshParameter = null;
		}

		base.Cleanup();
	}
	#endregion

}
}
