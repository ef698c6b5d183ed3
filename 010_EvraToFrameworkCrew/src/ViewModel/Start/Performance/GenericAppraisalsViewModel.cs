/*
 * A tab view model that shows a crew member's generic appraisals. Refresh takes the selected crew
 * working-list item, stores it, publishes a navigation URL for it, and then creates or re-targets
 * the child collection before reloading it. Messenger subscriptions are keyed by the navigation
 * context ID, so only "updated" and "created" notifications sent for the same context are
 * forwarded to the collection. OnSelected republishes the URL from the stored parameter. Cleanup
 * removes the registrations using the same keys before it cleans up and releases the collection
 * and the parameter.
 */
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
	/// <summary>
	/// Represents the collection of crew generic appraisal
	/// </summary>
	public class GenericAppraisalsViewModel : TabItemViewModel<BaseScrollItem<DataServices.Shared.Contracts.Crew.CrewWorkingList>>
	{
		#region Variables

		/// <summary>
		/// The last Refresh parameter that had an entity. OnSelected uses it to republish the URL,
		/// and Cleanup releases it.
		/// </summary>
		private BaseScrollItem<DataServices.Shared.Contracts.Crew.CrewWorkingList> _refreshParameter;
		private GenericAppraisalsCollectionViewModel _genericAppraisalsCollection;
		#endregion

		#region Properties
		public GenericAppraisalsCollectionViewModel GenericAppraisalsCollection
		{
			get => _genericAppraisalsCollection;
			set => Set(() => GenericAppraisalsCollection, ref _genericAppraisalsCollection, value);
		}

		#endregion

		#region Constructors
		/// <summary>
		///  Constructor
		/// </summary>
		/// <param name="context">Context</param>
		public GenericAppraisalsViewModel(INavigationContext context) : base(context, "GENERIC APPRAISALS", false)
		{
			// The context ID is appended to each message token so that notifications raised under
			// other navigation contexts are not delivered here. Cleanup rebuilds the same tokens
			// to unregister.
			var contextId = context?.ID;
			Messenger.Default.Register<string>(this, "CrewGenericAppraisalDetailsUpdated" + contextId, OnCrewGenericAppraisalDetailsUpdated);
			Messenger.Default.Register<string>(this, "CrewGenericAppraisalDetailsCreated" + contextId, OnCrewGenericAppraisalDetailsCreated);
		}

		#region Constructor for Design Surface
		/// <summary>
		/// Design time constructor for designers
		/// </summary>
		public GenericAppraisalsViewModel() : base(NavigationContext.DesignContext(), "", false)
		{
			// Design-time sample data: a collection with no crew ID that holds one preview whose
			// comment is "Test".
			if (IsInDesignMode)
			{
				var model = new GenericAppraisalsCollectionViewModel(NavigationContext, null);
				model.Add(new GenericCrewAppraisalPreviewViewModel(new CrewAppraisalPreview() { Comments = "Test" }, NavigationContext));
				GenericAppraisalsCollection = model;
			}
		}
		#endregion

		#endregion

		#region Methods

		public override void Refresh(BaseScrollItem<DataServices.Shared.Contracts.Crew.CrewWorkingList> parameter)
		{
			// A parameter without an entity is ignored completely, so the previous crew, URL and
			// list stay in place.
			if (parameter != null && parameter.Entity != null)
			{
				_refreshParameter = parameter;
				SetUrlInternally(_refreshParameter);
				// The collection is created once and then reused; later refreshes only switch its
				// crew ID.
				if (GenericAppraisalsCollection == null)
				{
					GenericAppraisalsCollection = new GenericAppraisalsCollectionViewModel(NavigationContext, parameter.Entity.CrewId);
				}
				else
				{
					GenericAppraisalsCollection.SetCrewId(parameter.Entity.CrewId);
				}
				// The selected appraisal ID is cleared before the reload, so the reload starts
				// with no appraisal selected.
				GenericAppraisalsCollection.SelectedAppId = null;
				GenericAppraisalsCollection.Refresh();
			}
		}

		protected override void OnSelected()
		{
			base.OnSelected();
			if (_refreshParameter != null && _refreshParameter.Entity != null)
			{
				SetUrlInternally(_refreshParameter);
			}
		}

		private void SetUrlInternally(BaseScrollItem<DataServices.Shared.Contracts.Crew.CrewWorkingList> parameter)
		{
			if (parameter != null && parameter.Entity != null)
			{
				// The URL parameters carry the crew ID, the forename and the surname, with the
				// surname stored under the key "CrewLastName", plus a hint naming the sub-tab to
				// select.
				var dict = new Dictionary<string, object>
				{
					{ "CrewId",  parameter.Entity.CrewId },
					{ "CrewForeName",  parameter.Entity.CrewForeName},
					{ "CrewLastName", parameter.Entity.CrewSurName},
					{ "NavigateSelectedTab", "SelectGenericAppraisalSubTab"}
				};
				PageSourceParameters input = new()
				{
					NavigationDetails = new PageSourceNavigationDetails
					{
						ModuleName = "Crew",
						ViewName = "BioDataNavItem",
						Param = dict
					}
				};
				SetURL(input);
			}
		}
		/// <summary>
		/// The appId argument is not used; the collection refreshes its currently selected item.
		/// </summary>
		private void OnCrewGenericAppraisalDetailsUpdated(string appId)
		{
			if (GenericAppraisalsCollection != null)
			{
				GenericAppraisalsCollection.UpdateSelectedItem();
			}
		}

		/// <summary>
		/// The created appraisal's ID is handed to the collection so it can add that single record.
		/// </summary>
		private void OnCrewGenericAppraisalDetailsCreated(string appId)
		{
			if (GenericAppraisalsCollection != null)
			{
				GenericAppraisalsCollection.AddAppraisalDetail(appId);
			}
		}

		public override void Cleanup()
		{
			var contextId = NavigationContext?.ID;
			// These tokens must equal the ones built in the constructor, or the handlers stay
			// registered.
			Messenger.Default.Unregister<string>(this, "CrewGenericAppraisalDetailsUpdated" + contextId, OnCrewGenericAppraisalDetailsUpdated);
			Messenger.Default.Unregister<string>(this, "CrewGenericAppraisalDetailsCreated" + contextId, OnCrewGenericAppraisalDetailsCreated);
			if (GenericAppraisalsCollection != null)
			{
				GenericAppraisalsCollection.Cleanup();
				GenericAppraisalsCollection = null;
			}
			if (_refreshParameter != null)
			{
				_refreshParameter.Cleanup();
				_refreshParameter = null;
			}
			base.Cleanup();
		}
		#endregion
	}
}
