/*
 * Shows the debriefing tab for one crew working-list entry. Refresh with an entity stores the
 * parameter and publishes a navigation URL for the Crew module's BioDataNavItem view. It then
 * builds a new debriefing preview collection for that crew and promotion header and loads it.
 * SetData supplies the link data handed to that collection, so it has to run before Refresh for
 * the data to take effect. OnSelected publishes the URL again from the stored parameter.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight.CommandWpf;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
	public class DebriefingTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
	{
		#region Properties

		/// <summary>
		/// Entity taken from the last SetData call; it is null if SetData received null or was
		/// never called.
		/// </summary>
		private  CrewWorkingListViewModel _linkData;
		/// <summary>
		/// Last parameter that Refresh accepted; OnSelected reuses it to restore the URL when the
		/// tab is selected again.
		/// </summary>
		private BaseScrollItem<CrewWorkingList> _refreshParameter; 
		private  CrewDebriefingPreviewCollectionViewModel _crewDebriefingList;
		public  CrewDebriefingPreviewCollectionViewModel CrewDebriefingList
		{
			get { return _crewDebriefingList; }
			set { Set(() => CrewDebriefingList, ref _crewDebriefingList, value); }
		}

		#endregion	

		#region Constructor
		public DebriefingTabViewModel(INavigationContext context)
			: base(context, "DEBRIEFING", false)
		{
		}
		#endregion

		#region ViewModel Methods
		
		/// <summary>
		/// Outside design mode this constructor leaves CrewDebriefingList null until Refresh builds
		/// it.
		/// </summary>
		public DebriefingTabViewModel()
		{
			if (IsInDesignMode)
			{
				CrewDebriefingList = new CrewDebriefingPreviewCollectionViewModel();
			}
		}
		#endregion
		public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
		{
			// A null parameter or entity skips the rebuild, so the previous list and URL stay, but
			// base.Refresh still runs.
			if (parameter != null && parameter.Entity!=null)
			{
				_refreshParameter = parameter;
				SetUrlInternally(_refreshParameter);
				// Each accepted Refresh creates a new collection, with null as the third argument,
				// and replaces the property value.
				CrewDebriefingList = new CrewDebriefingPreviewCollectionViewModel(NavigationContext,parameter.Entity.CrewId,null,parameter.Entity.CrewPromotionHeaderId);
				CrewDebriefingList.SetData(_linkData);
				CrewDebriefingList.Refresh();

			}
			
			base.Refresh(parameter);
		}

		protected override void OnSelected()
		{
			base.OnSelected();
			if (_refreshParameter != null && _refreshParameter.Entity != null)
			{
				SetUrlInternally(_refreshParameter);
			}
		}
		

		private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
		{
			if (parameter != null && parameter.Entity != null)
			{
				// The crew id and names come from the entity, and NavigateSelectedTab names this
				// tab so the URL reopens on it.
				var navigationParams =
					new Dictionary<string, object>
					{
						{"CrewId", parameter.Entity.CrewId},
						{"CrewForeName", parameter.Entity.CrewForeName},
						{"CrewLastName", parameter.Entity.CrewSurName},
						{"NavigateSelectedTab", "SelectDebriefingTab"}
					};

				var pageSource = new PageSourceParameters()
				{
					NavigationDetails = new PageSourceNavigationDetails()
					{
						ModuleName = "Crew",
						ViewName = "BioDataNavItem",
						Param = navigationParams
					}
				};
				SetURL(pageSource);
			}
		}
		/// <summary>
		/// Only the entity is kept, and a null parameter clears the stored link data.
		/// </summary>
		public void SetData(BaseScrollItem<CrewWorkingListViewModel> parameter)
		{
			_linkData = parameter != null ? parameter.Entity : null;
		}

		public  override void Cleanup()
		{
			if (_crewDebriefingList != null)
			{
				_crewDebriefingList.Cleanup();
				_crewDebriefingList = null;

			}

			if (_refreshParameter != null)
			{
				_refreshParameter.Cleanup();
				_refreshParameter = null;

			}

			_linkData = null;

			base.Cleanup();
		}
		
	}
}
