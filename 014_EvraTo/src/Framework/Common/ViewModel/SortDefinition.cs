/*
 * Describes one sortable column. It holds a display label, either a property name (optionally with
 * an entity name) or an enum field, and a nullable direction where null means unsorted.
 * UpdateSortCommand cycles the direction, and each real change raises SortChanged, which
 * SortDefinitionCollection subscribes to. GetSortInfo converts the definition into a SortInfo.
 * UpdateSortToNull clears the direction without raising SortChanged.
 */
using System;
using System.ComponentModel;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.ViewModel
{
    public class SortDefinition : ObservableObject
    {
        readonly string _propertyName;
        readonly string _displayName;
        readonly string _entityName;
        readonly Enum _entityField;
        /// <summary>
        /// Null means this column is not sorted.
        /// </summary>
        ListSortDirection? _listSortDirection;
        RelayCommand _updateSortCommand;

        public event EventHandler<EventArgs> SortChanged = (a, b) => { };

        public string PropertyName
        {
            get
            {
                return _propertyName;
            }
        }

        public string DisplayName
        {
            get
            {
                return _displayName;
            }
        }

        public string EntityName
        {
            get
            {
                return _entityName;
            }
        }
        public Enum EntityField
        {
            get
            {
                return _entityField;
            }
        }

        public ListSortDirection? ListSortDirection
        {
            get
            {
                return _listSortDirection;
            }
            set
            {
                // SortChanged is raised only when Set reports a change, so assigning the same
                // direction raises nothing.
                if (Set(() => ListSortDirection, ref _listSortDirection, value))
                {
                    OnSortChanged();
                }
            }
        }

        public RelayCommand UpdateSortCommand
        {
            get
            {
                // The command is created on first access and then reused.
                return _updateSortCommand ?? (_updateSortCommand = new RelayCommand(UpdateSort));
            }
        }

        public SortDefinition(string displayName, string propertyName, ListSortDirection? listSortDirection = null)
        {
            _propertyName = propertyName;
            _displayName = displayName;
            _listSortDirection = listSortDirection;
        }
        public SortDefinition(string displayName, string propertyName, string entityName, ListSortDirection? listSortDirection = null)
        {
            _propertyName = propertyName;
            _displayName = displayName;
            _entityName = entityName;
            _listSortDirection = listSortDirection;
        }
        /// <summary>
        /// In this enum-based form PropertyName and EntityName stay null, and GetSortInfo builds
        /// its result from the enum field.
        /// </summary>
        public SortDefinition(string displayName, Enum entityField = null, ListSortDirection? listSortDirection = null)
        {
            _displayName = displayName;
            _listSortDirection = listSortDirection;
            _entityField = entityField;
        }
        /// <summary>
        /// Bypasses the setter, so SortChanged is not raised while bindings still see the property
        /// change. The collection uses this to clear other columns without re-entering its own
        /// handler.
        /// </summary>
        internal void UpdateSortToNull()
        {
            _listSortDirection = null;
            RaisePropertyChanged(() => ListSortDirection);
        }

        /// <summary>
        /// Each call cycles the direction from null to Ascending to Descending and back to null, so
        /// a column sorted descending becomes unsorted on the next call.
        /// </summary>
        private void UpdateSort()
        {
            switch (ListSortDirection)
            {
                case System.ComponentModel.ListSortDirection.Ascending:
                    ListSortDirection = System.ComponentModel.ListSortDirection.Descending;
                    break;
                case System.ComponentModel.ListSortDirection.Descending:
                    ListSortDirection = null;
                    break;
                case null:
                    ListSortDirection = System.ComponentModel.ListSortDirection.Ascending;
                    break;
                default:
                    // Reached only for a value outside the two enum members.
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void OnSortChanged()
        {
            SortChanged(this, EventArgs.Empty);
        }

        public SortInfo GetSortInfo()
        {
            // An enum field takes precedence; otherwise the property name and entity name are
            // passed as strings.
            if (EntityField != null)
            {
                // A null direction maps to Ascending, just as Ascending does; only Descending maps
                // to Descending.
                return new SortInfo(EntityField, ListSortDirection == System.ComponentModel.ListSortDirection.Descending ? SortDirection.Descending : SortDirection.Ascending);
            }
            else
            {
                return new SortInfo()
                {
                    EnumType = _propertyName,
                    EntityName = _entityName,
                    SortDirection = ListSortDirection == System.ComponentModel.ListSortDirection.Descending ? SortDirection.Descending : SortDirection.Ascending,
                };
            }
        }



    }
}
