/*
 * Wraps an additional-detail-to-event mapping row for a list view and adds callbacks that let an
 * owner react to per-row changes. The entity constructor hooks PropertyChanged, so a change of the
 * base's IsSelected invokes IsSelectionChanged with the row itself. A change of EamIsActive
 * invokes IsActiveChanged with the row. Entity-backed properties follow one pattern: they read
 * through to Entity and, on a differing value, write it, raise a notification and then call
 * AddConditionalIsDirty. AdditionalDetailNumber and IsSelectionEnabled exist only on the view
 * model.
 */
using System;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An environment additional detail event mapping response, as its views show and edit it.
    /// </summary>
    public class EnvironmentAdditionalDetailEventMappingResponseViewModel : BaseEntityWrapper<EnvironmentAdditionalDetailEventMappingResponse>
    {
        #region Constructors

        /// <summary>
        /// Does not subscribe to PropertyChanged, so rows built here never invoke
        /// IsSelectionChanged or IsActiveChanged. Entity is left to the base's parameterless
        /// constructor.
        /// </summary>
        public EnvironmentAdditionalDetailEventMappingResponseViewModel()
        {
        }

        /// <summary>
        /// Existing-record constructor, and the only one in this class that wires the row
        /// callbacks.
        /// </summary>
        public EnvironmentAdditionalDetailEventMappingResponseViewModel(EnvironmentAdditionalDetailEventMappingResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // The handler reads IsSelectionChanged and IsActiveChanged when the event fires, not
            // when it is attached. The owner may therefore assign or replace them after
            // construction, and a null callback is skipped by the ?. call.
            PropertyChanged += (sender, e) =>
            {
                // IsSelected is declared on the base wrapper. This branch relies on the base
                // raising PropertyChanged under exactly that name.
                if (e.PropertyName == nameof(IsSelected))
                {
                    IsSelectionChanged?.Invoke(this);
                }
                else if (e.PropertyName == nameof(EamIsActive))
                {
                    // Fires on any notification for EamIsActive. The setter below sends one only
                    // after the entity value really changes, for example true to false, so setting
                    // true over true invokes nothing.
                    IsActiveChanged?.Invoke(this);
                }
            };
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EnvironmentAdditionalDetailEventMappingResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EnvironmentAdditionalDetailEventMappingResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The row's number in the list, from 1.
        /// </summary>
        public int AdditionalDetailNumber { get; set; }

        /// <summary>
        /// Raised with the row when it is ticked or unticked.
        /// </summary>
        public Action<EnvironmentAdditionalDetailEventMappingResponseViewModel> IsSelectionChanged { get; set; }

        /// <summary>
        /// Raised with the row when its EamIsActive changes.
        /// </summary>
        public Action<EnvironmentAdditionalDetailEventMappingResponseViewModel> IsActiveChanged { get; set; }
        /// <summary>
        /// <see cref="EnvironmentAdditionalDetailEventMappingResponse.EalIdAnswerType"/>
        /// </summary>
        public string EalIdAnswerType
        {
            get { return Entity?.EalIdAnswerType; }
            set
            {
                // Same guard as every setter here. A missing Entity means the value is dropped,
                // and an equal value raises nothing and does not mark the row dirty.
                if (Entity != null && !Equals(Entity.EalIdAnswerType, value))
                {
                    Entity.EalIdAnswerType = value;
                    RaisePropertyChanged(() => EalIdAnswerType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EnvironmentAdditionalDetailEventMappingResponse.AttributeName"/>
        /// </summary>
        public string AttributeName
        {
            get { return Entity?.AttributeName; }
            set
            {
                if (Entity != null && !Equals(Entity.AttributeName, value))
                {
                    Entity.AttributeName = value;
                    RaisePropertyChanged(() => AttributeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EnvironmentAdditionalDetailEventMappingResponse.AnswerTypeName"/>
        /// </summary>
        public string AnswerTypeName
        {
            get { return Entity?.AnswerTypeName; }
            set
            {
                if (Entity != null && !Equals(Entity.AnswerTypeName, value))
                {
                    Entity.AnswerTypeName = value;
                    RaisePropertyChanged(() => AnswerTypeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EnvironmentAdditionalDetailEventMappingResponse.EadIdAttribute"/>
        /// </summary>
        public string EadIdAttribute
        {
            get { return Entity?.EadIdAttribute; }
            set
            {
                if (Entity != null && !Equals(Entity.EadIdAttribute, value))
                {
                    Entity.EadIdAttribute = value;
                    RaisePropertyChanged(() => EadIdAttribute);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EnvironmentAdditionalDetailEventMappingResponse.EadIsActive"/>
        /// </summary>
        public bool EadIsActive
        {
            get { return Entity != null ? Entity.EadIsActive : default(bool); }
            set
            {
                // Bools are boxed for the static Equals and compared by value, so only a real flip
                // reaches the entity.
                if (Entity != null && !Equals(Entity.EadIsActive, value))
                {
                    Entity.EadIsActive = value;
                    RaisePropertyChanged(() => EadIsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EnvironmentAdditionalDetailEventMappingResponse.AttributeDescription"/>
        /// </summary>
        public string AttributeDescription
        {
            get { return Entity?.AttributeDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.AttributeDescription, value))
                {
                    Entity.AttributeDescription = value;
                    RaisePropertyChanged(() => AttributeDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EnvironmentAdditionalDetailEventMappingResponse.MappedEventCount"/>
        /// </summary>
        public int MappedEventCount
        {
            get { return Entity != null ? Entity.MappedEventCount : default(int); }
            set
            {
                // MappedEventCount goes through the same dirty-marking path as the other fields.
                // Changing it from 3 to 4 notifies and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.MappedEventCount, value))
                {
                    Entity.MappedEventCount = value;
                    RaisePropertyChanged(() => MappedEventCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EnvironmentAdditionalDetailEventMappingResponse.EamIsActive"/>
        /// </summary>
        public bool EamIsActive
        {
            get { return Entity != null ? Entity.EamIsActive : default(bool); }
            set
            {
                // Raising EamIsActive here is what drives IsActiveChanged through the
                // constructor's handler. The entity is updated first, so the callback sees the new
                // value through EamIsActive.
                if (Entity != null && !Equals(Entity.EamIsActive, value))
                {
                    Entity.EamIsActive = value;
                    RaisePropertyChanged(() => EamIsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// View-model-only flag: it is neither read from nor written to the entity and does not
        /// call AddConditionalIsDirty.
        /// </summary>
        private bool _isSelectionEnabled;
        /// <summary>
        /// True while the event can be ticked.
        /// </summary>
        public bool IsSelectionEnabled
        {
            get { return _isSelectionEnabled; }
            set { Set(() => IsSelectionEnabled, ref _isSelectionEnabled, value); }
        }
        #endregion
    }
}
