/*
 * Presents a crew member's medical area as a tab holding child tabs that depend on permissions,
 * and keeps the page address in step with the selected child. Refresh stores the crew item and
 * forwards it to the child collection. OnSelected maps the selected child's class name to a tab
 * key and publishes an address built from that stored item, so an address appears only after
 * Refresh has run. SetProperties preselects a child by class name, and Cleanup releases both the
 * children and the stored item.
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
using EvraTo.Framework.Crew.ViewModel.Start.Other;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels
{
	public class OtherTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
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

		public OtherTabViewModel(INavigationContext navigationContext)
			: base(navigationContext, "MEDICAL", false)
		{
			List<TabItemViewModel> list = new List<TabItemViewModel>();
			// A child is added only when the "Crew" module grants its key's permission, so the
			// collection can hold two, one or no tabs; the medical view starts selected when it is
			// present.
			if (VMService.ModuleService.GetSecurityKey("Crew", "E229CB4F-8101-4B75-A9EC-6F02C4987E86").Permission)
			{
				list.Add(new MedicalViewModel(base.NavigationContext)
				{
					IsSelected = true
				});
			}
			if (VMService.ModuleService.GetSecurityKey("Crew", "4ED621A4-A336-4226-B4D1-36902C7BEA69").Permission)
			{
				list.Add(new CrewHazoccDetailsViewModel(base.NavigationContext)
				{
					IsSelected = false
				});
			}
			Items = new TabCollectionViewModel(base.NavigationContext, list.ToArray());
		}

		/// <summary>
		/// Clears the selection in the tab collection, then selects the first child whose class
		/// name equals the text of SubTabToBeSelected; with no value set, nothing changes. For
		/// example, the text "CrewHazoccDetailsViewModel" selects that child and leaves the medical
		/// one unselected.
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
						// Only the two known child types can be marked here; a name match on any
						// other type ends the search with nothing selected.
						if (current.GetType() == typeof(MedicalViewModel) && current is MedicalViewModel medicalViewModel)
						{
							medicalViewModel.IsSelected = true;
						}
						else if (current.GetType() == typeof(CrewHazoccDetailsViewModel) && current is CrewHazoccDetailsViewModel crewHazoccDetailsViewModel)
						{
							crewHazoccDetailsViewModel.IsSelected = true;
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
		/// Publishes an address to the "Crew" module's "BioDataNavItem" view that carries the crew
		/// id, fore name, surname and tab key; it does nothing when the item, its entity or the key
		/// is missing or blank.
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

		public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
		{
			_refreshParameter = parameter;
			// A null tab key makes this call return at once, so Refresh only stores the item and
			// refreshes the children; the address waits for OnSelected.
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
			// The class name becomes a tab key through the shared table on
			// CrewBioDataItemViewModel; a name that is not in the table leaves the address
			// unchanged.
			if (!string.IsNullOrWhiteSpace(text) && CrewBioDataItemViewModel.SelectedTabKeyByViewModelName != null && CrewBioDataItemViewModel.SelectedTabKeyByViewModelName.ContainsKey(text))
			{
				SetURLInternally(_refreshParameter, CrewBioDataItemViewModel.SelectedTabKeyByViewModelName[text]);
			}
		}

		/// <summary>
		/// Children are cleaned before the crew item they were refreshed with; setting Items to
		/// null goes through the property and raises a change notification.
		/// </summary>
		public override void Cleanup()
		{
			if (Items != null)
			{
				Items.Cleanup();
				Items = null;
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
