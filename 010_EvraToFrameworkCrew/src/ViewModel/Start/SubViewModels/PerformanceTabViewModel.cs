/*
 * Presents a crew member's performance area as a tab of up to nine child tabs, each added only
 * with permission, and follows the same flow as the medical tab. Refresh stores the crew item and
 * forwards it to the child collection. OnSelected turns the selected child's class name into a tab
 * key and publishes an address from the stored item. SetProperties preselects a child by class
 * name, and Cleanup releases both the children and the item. A parameterless constructor fills the
 * children only in design mode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.BioData;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Crew.ViewModel.Start.Performance;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels
{
	public class PerformanceTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
	{
		private BaseScrollItem<CrewWorkingList> _refreshParameter;

		private INavigationChildCollection _items;

		public INavigationChildCollection Items
		{
			get
			{
				return _items;
			}
			private set
			{
				Set(() => Items, ref _items, value);
			}
		}

		public PerformanceTabViewModel(INavigationContext navigationContext)
			: base(navigationContext, "PERFORMANCE", false)
		{
			List<TabItemViewModel> list = new List<TabItemViewModel>();
			// Each of the nine children is added only when its "Crew" key grants permission; new
			// appraisals starts selected when present, and the rest are added without setting
			// IsSelected, so a denied first key can leave no child selected.
			if (VMService.ModuleService.GetSecurityKey("Crew", "CE177356-BCC7-4E0D-B3C8-AC044F528B2F").Permission)
			{
				list.Add(new NewAppraisalsViewModel(base.NavigationContext)
				{
					IsSelected = true
				});
			}
			if (VMService.ModuleService.GetSecurityKey("Crew", "48CE45FF-F53E-4EBA-9C51-49B096911A63").Permission)
			{
				list.Add(new AppraisalsViewModel(base.NavigationContext));
			}
			if (VMService.ModuleService.GetSecurityKey("Crew", "28DD33B1-D10A-4048-8D7F-E46CE347BFCB").Permission)
			{
				list.Add(new ObjectiveReviewsListViewModel(base.NavigationContext));
			}
			if (VMService.ModuleService.GetSecurityKey("Crew", "3FC7B550-A786-48B0-96E9-19C4E07E8A30").Permission)
			{
				list.Add(new GenericAppraisalsViewModel(base.NavigationContext));
			}
			if (VMService.ModuleService.GetSecurityKey("Crew", "9469621F-56B8-4A60-94F2-E42A2A35517F").Permission)
			{
				list.Add(new FormalWarningsViewModel(base.NavigationContext));
			}
			if (VMService.ModuleService.GetSecurityKey("Crew", "685710D7-C585-4D10-8BA7-5F8A7BB5B2CB").Permission)
			{
				list.Add(new IncompatibilityViewModel(base.NavigationContext));
			}
			if (VMService.ModuleService.GetSecurityKey("Crew", "02D0707F-BC66-4234-BBF3-ABF5375E78C1").Permission)
			{
				list.Add(new CompatibilityViewModel(base.NavigationContext));
			}
			if (VMService.ModuleService.GetSecurityKey("Crew", "A031174B-F281-465A-B1F3-2B1D52171552").Permission)
			{
				list.Add(new PromotionDetailTabItemViewModel(base.NavigationContext));
			}
			if (VMService.ModuleService.GetSecurityKey("Crew", "3339EEC8-C72E-49A5-9D2B-E6A110F0B93E").Permission)
			{
				list.Add(new NTBRManagementTabItemViewModel(base.NavigationContext));
			}
			Items = new TabCollectionViewModel(base.NavigationContext, list.ToArray());
		}

		/// <summary>
		/// Design-time constructor: outside design mode it leaves Items null, which Refresh,
		/// OnSelected and Cleanup all check for. In design mode it adds all nine children without
		/// permission checks and selects appraisals rather than new appraisals.
		/// </summary>
		public PerformanceTabViewModel()
			: base(Framework.Common.Services.Default.NavigationContext.DesignContext(), "PERFORMANCE", false)
		{
			if (base.IsInDesignMode)
			{
				List<TabItemViewModel> list = new List<TabItemViewModel>
				{
					new AppraisalsViewModel(base.NavigationContext)
					{
						IsSelected = true
					},
					new NewAppraisalsViewModel(base.NavigationContext),
					new ObjectiveReviewsListViewModel(base.NavigationContext),
					new GenericAppraisalsViewModel(base.NavigationContext),
					new FormalWarningsViewModel(base.NavigationContext),
					new IncompatibilityViewModel(base.NavigationContext),
					new CompatibilityViewModel(base.NavigationContext),
					new PromotionDetailTabItemViewModel(base.NavigationContext),
					new NTBRManagementTabItemViewModel(base.NavigationContext)
				};
				Items = new TabCollectionViewModel(base.NavigationContext, list.ToArray());
			}
		}

		public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
		{
			_refreshParameter = parameter;
			// A null tab key makes SetURLInternally return at once, so Refresh only stores the
			// item and refreshes the children; the address is published later by OnSelected.
			SetURLInternally(_refreshParameter, null);
			if (Items != null)
			{
				Items.Refresh(parameter);
			}
		}

		protected override void OnSelected()
		{
			base.OnSelected();
			if (Items == null)
			{
				return;
			}
			string text = "";
			IEnumerator enumerator = Items.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					object current = enumerator.Current;
					// The loop has no break, so when several children report selected, the last
					// one in collection order supplies the name.
					if (current is TabItemViewModel && current is TabItemViewModel && (current as TabItemViewModel).IsSelected)
					{
						text = (current as TabItemViewModel).GetType().Name;
					}
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			// Example: a selected AppraisalsViewModel yields the name "AppraisalsViewModel", which
			// is looked up in the shared table on CrewBioDataItemViewModel; a name missing from
			// the table, or no stored crew item, publishes nothing.
			if (!string.IsNullOrWhiteSpace(text) && CrewBioDataItemViewModel.SelectedTabKeyByViewModelName != null && CrewBioDataItemViewModel.SelectedTabKeyByViewModelName.ContainsKey(text))
			{
				SetURLInternally(_refreshParameter, CrewBioDataItemViewModel.SelectedTabKeyByViewModelName[text]);
			}
		}

		/// <summary>
		/// Builds parameters for the "Crew" module's "BioDataNavItem" view from the crew id, fore
		/// name, surname and tab key, and hands them to SetURL; nothing happens if the item, its
		/// entity or the key is missing or blank.
		/// </summary>
		private void SetURLInternally(BaseScrollItem<CrewWorkingList> parameter, string tabToBeSelected)
		{
			if (parameter != null && parameter.Entity != null && !string.IsNullOrWhiteSpace(tabToBeSelected))
			{
				Dictionary<string, object> param = new Dictionary<string, object>
				{
					{
						"CrewId",
						parameter.Entity.CrewId
					},
					{
						"CrewForeName",
						parameter.Entity.CrewForeName
					},
					{
						"CrewLastName",
						parameter.Entity.CrewSurName
					},
					{
						"NavigateSelectedTab",
						tabToBeSelected
					}
				};
				PageSourceParameters pageSourceParameters = new PageSourceParameters
				{
					NavigationDetails = new PageSourceNavigationDetails
					{
						ModuleName = "Crew",
						ViewName = "BioDataNavItem",
						Param = param
					}
				};
				SetURL(pageSourceParameters);
			}
		}

		/// <summary>
		/// Clears the selection in the tab collection, then selects the first child whose class
		/// name matches the text of SubTabToBeSelected; without a value, nothing changes. The
		/// argument is a CrewWorkingListViewModel item, unlike the CrewWorkingList item that
		/// Refresh takes.
		/// </summary>
		public void SetProperties(BaseScrollItem<CrewWorkingListViewModel> data)
		{
			if (data != null && data.Entity != null && data.Entity.SubTabToBeSelected.HasValue)
			{
				TabCollectionViewModel tabCollectionViewModel = Items as TabCollectionViewModel;
				if (tabCollectionViewModel != null && tabCollectionViewModel.Any())
				{
					(from x in tabCollectionViewModel.ToList()
					 select x).ToList().ForEach(delegate (TabItemViewModel x)
					 {
						 x.IsSelected = false;
					 });
				}
				IEnumerator enumerator = Items.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						object current = enumerator.Current;
						if (!(current.GetType().Name == data.Entity.SubTabToBeSelected.ToString()))
						{
							continue;
						}
						// Any child deriving from the crew-item tab base can be marked, unlike the
						// medical tab's fixed list of types; a matching child of another base ends
						// the search with nothing selected.
						if (current is TabItemViewModel<BaseScrollItem<CrewWorkingList>> tabItemViewModel)
						{
							tabItemViewModel.IsSelected = true;
						}
						break;
					}
				}
				finally
				{
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
			}
		}

		/// <summary>
		/// Works on the field rather than the Items property, so clearing the children raises no
		/// property change notification; the children are cleaned before the crew item.
		/// </summary>
		public override void Cleanup()
		{
			if (_items != null)
			{
				_items.Cleanup();
				_items = null;
			}
			if (_refreshParameter != null)
			{
				_refreshParameter.Cleanup();
				_refreshParameter = null;
			}
			base.Cleanup();
		}
	}
}
