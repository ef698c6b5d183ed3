/*
 * Keeps an ICollectionView grouped by at most one property, chosen through SelectedDefinition from
 * a list of GroupDefinition entries. Setting either View or SelectedDefinition clears the view's
 * group descriptions and, when a definition is selected, adds one PropertyGroupDescription for its
 * PropertyName. GroupDefinition also carries entity metadata, which GetSortInfo turns into a
 * GroupInfo built either from an enum field or from a property and entity name.
 */
using System.Windows.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using GalaSoft.MvvmLight;
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight.Command;
using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.Windows;

namespace EvraTo.Framework.Common.ViewModel
{
	public class GroupDefinitionCollection : ObservableCollection<GroupDefinition>, ICleanup
	{
		/// <summary>
		/// Starts with an empty handler so it can be raised without a null check.
		/// </summary>
		public event EventHandler<EventArgs> GroupChanged = delegate { };

		private ICollectionView _view;
		public ICollectionView View
		{
			get
			{
				return _view;
			}
			set
			{
				_view = value;
				OnViewChanged();
			}
		}

		private GroupDefinition _selectedDefinition;
		public GroupDefinition SelectedDefinition
		{
			get
			{
				return _selectedDefinition;
			}
			set
			{
				// Assigning an equal definition again does nothing, so no regrouping and no
				// GroupChanged occur.
				if (!Equals(_selectedDefinition, value))
				{
					_selectedDefinition = value;
					// Regrouping runs before GroupChanged and PropertyChanged, so their handlers
					// already see the regrouped view.
					OnSelectedDefinitionChanged();
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(SelectedDefinition)));
				}
			}
		}
		/// <summary>
		/// An empty collection, for a collection initializer to fill.
		/// </summary>
		public GroupDefinitionCollection() : this(null)
		{
		}

		public GroupDefinitionCollection(IEnumerable<GroupDefinition> items)
		{
			if (items != null)
			{
				AddRange(items);
			}
		}

		private void OnViewChanged()
		{
			UpdateViewGroups();
		}

		private void OnSelectedDefinitionChanged()
		{
			UpdateViewGroups();
			GroupChanged(this, EventArgs.Empty);
		}

		private void UpdateViewGroups()
		{
			// Without a view the selection is only stored and is applied when View is next set.
			// Example: selecting a definition whose PropertyName is "Status" leaves exactly one
			// grouping, on Status.
			if (View != null)
			{
				ClearGroups();

				if (SelectedDefinition != null)
				{
					AddGroup(SelectedDefinition);
				}
			}
		}

		private void AddGroup(GroupDefinition selectedDefinition)
		{
			View.GroupDescriptions.Add(new PropertyGroupDescription(selectedDefinition.PropertyName));
		}

		private void ClearGroups()
		{
			View.GroupDescriptions.Clear();
		}

		/// <summary>
		/// Adds one by one through Add, so each item raises its own collection change.
		/// </summary>
		private void AddRange(IEnumerable<GroupDefinition> items)
		{
			foreach (var item in items)
			{
				Add(item);
			}
		}

		/// <summary>
		/// Only drops the view reference; group descriptions already on the view stay.
		/// </summary>
		public void Cleanup()
		{
			_view = null;
		}
	}
	public class GroupDefinition : ObservableObject
	{
		private readonly string _propertyName;
		public string PropertyName => _propertyName;

		private readonly string _displayName;
		public string DisplayName => _displayName;

		private readonly string _entityName;
		public string EntityName => _entityName;

		private readonly System.Enum _entityField;
		public System.Enum EntityField => _entityField;

		private readonly string _alias;
		public string Alias => _alias;

		public GroupDefinition(string displayName, string propertyName)
		{
			_propertyName = propertyName;
			_displayName = displayName;
		}
		public GroupDefinition(string displayName, string propertyName, string entityName, string alias = null)
		{
			_propertyName = propertyName;
			_displayName = displayName;
			_entityName = entityName;
			_alias = alias;
		}
		public GroupDefinition(string displayName, System.Enum entityField, string alias = null)
		{
			_displayName = displayName;
			_entityField = entityField;
			_alias = alias;
		}

		public GroupInfo GetSortInfo()
		{
			// An enum field takes precedence, and its alias is passed only when it is not blank.
			if (_entityField != null)
			{
				return string.IsNullOrWhiteSpace(Alias)
					? new GroupInfo(EntityField)
					: new GroupInfo(EntityField, Alias);
			}
			else
			{
				// In this branch only an empty alias becomes null; PropertyName and EntityName are
				// passed as given.
				return new GroupInfo { EnumType = _propertyName, EntityName = _entityName, QueryAlias = string.IsNullOrEmpty(Alias) ? null : Alias };
			}
		}
	}
}
