/*
 * Wraps a PMSLibraryPartsConsumablesComponent for a selectable list. PtrId and Deleted read and
 * write the entity, and they notify and call AddConditionalIsDirty only on a real change. The
 * name, system area, maker, model type and selectability values are display state held on the
 * wrapper. SelectionChanged lets an owner hear when this row's IsSelected changes without
 * subscribing to PropertyChanged itself.
 */
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.PMSLibrary
{
    /// <summary>
    /// A PMS library parts consumables component, as its views show and edit it.
    /// </summary>
    public class PMSLibraryPartsConsumablesComponentViewModel : BaseEntityWrapper<PMSLibraryPartsConsumablesComponent>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity: isNew is passed as false, and the other two flags pass
        /// through.
        /// </summary>
        public PMSLibraryPartsConsumablesComponentViewModel(PMSLibraryPartsConsumablesComponent entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public PMSLibraryPartsConsumablesComponentViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PMSLibraryPartsConsumablesComponent(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PMSLibraryPartsConsumablesComponent.PtrId"/>
        /// </summary>
        public string PtrId
        {
            get { return Entity?.PtrId; }
            set
            {
                // Only a value that differs under object.Equals is stored. For example, setting
                // the current PtrId again raises no notification and calls nothing else.
                if (Entity != null && !Equals(Entity.PtrId, value))
                {
                    Entity.PtrId = value;
                    RaisePropertyChanged(() => PtrId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// A wrapper-only flag, like the display fields below. Changes notify through Set but never
        /// reach the entity or AddConditionalIsDirty.
        /// </summary>
        private bool _isComponentSelectable;
        /// <summary>
        /// False when the component is chosen already.
        /// </summary>
        public bool IsComponentSelectable
        {
            get { return _isComponentSelectable; }
            set { Set(() => IsComponentSelectable, ref _isComponentSelectable, value); }
        }

        private string _componentName;
        /// <summary>
        /// The component's name.
        /// </summary>
        public string ComponentName
        {
            get { return _componentName; }
            set { Set(() => ComponentName, ref _componentName, value); }
        }

        /// <summary>
        /// <see cref="PMSLibraryPartsConsumablesComponent.Deleted"/>
        /// </summary>
        public bool Deleted
        {
            // The explicit null test returns false for a missing entity, because ?. on a bool
            // member would give bool?.
            get { return Entity != null ? Entity.Deleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.Deleted, value))
                {
                    Entity.Deleted = value;
                    RaisePropertyChanged(() => Deleted);
                    AddConditionalIsDirty();
                }
            }
        }

        private string _systemAreaName;
        /// <summary>
        /// The component's system area.
        /// </summary>
        public string SystemAreaName
        {
            get { return _systemAreaName; }
            set { Set(() => SystemAreaName, ref _systemAreaName, value); }
        }

        private string _makerName;
        /// <summary>
        /// The component's maker.
        /// </summary>
        public string MakerName
        {
            get { return _makerName; }
            set { Set(() => MakerName, ref _makerName, value); }
        }

        private string _modelType;
        /// <summary>
        /// The component's model type.
        /// </summary>
        public string ModelType
        {
            get { return _modelType; }
            set { Set(() => ModelType, ref _modelType, value); }
        }
        #endregion

        /// <summary>
        /// The PropertyChanged handler reads this backing field at the time of each event; it is
        /// not captured when the handler is added.
        /// </summary>
        private System.Action _selectionChanged;
        /// <summary>
        /// Called when the row is ticked or unticked.
        /// </summary>
        public System.Action SelectionChanged
        {
            get { return _selectionChanged; }
            set
            {
                // The handler is attached only when the field is still empty and a callback is
                // supplied. Assigning a second callback afterwards skips this and just replaces
                // the field, so the existing handler calls the new one.
                if (_selectionChanged == null && value != null)
                {
                    // Filters on the IsSelected name, so other property changes on this row (for
                    // example ComponentName) don't invoke the callback.
                    PropertyChanged += (sender, e) => { if (e.PropertyName == nameof(IsSelected)) _selectionChanged?.Invoke(); };
                }
                _selectionChanged = value;
            }
        }
    }
}
