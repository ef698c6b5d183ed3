/*
 * Wraps a MOCLibraryTaskPermitResponse for binding, exposing its fields as properties that read
 * through to the entity and write back only when an entity exists and the new value differs. Each
 * write raises that property's change notification before calling AddConditionalIsDirty. Besides
 * wrapping a given entity, it can create a fresh empty entity for a new row. OnIsDirtyChanged is
 * overridden to call back through ExternalChanges, letting whoever set that delegate react
 * whenever the row's dirty state changes.
 */
using EvraTo.Framework.Common.Model.Marine.MOCLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary
{
    /// <summary>
    /// A moc library task permit response, as its views show and edit it.
    /// </summary>
    public class MOCLibraryTaskPermitResponseViewModel : BaseEntityWrapper<MOCLibraryTaskPermitResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an entity that already exists: false goes to the base as the third argument,
        /// unlike the constructor below, which passes true together with the entity it creates
        /// itself and a fixed true for delete confirmation.
        /// </summary>
        public MOCLibraryTaskPermitResponseViewModel(MOCLibraryTaskPermitResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty moc library task permit response; the caller fills it in.
        /// </summary>
        public MOCLibraryTaskPermitResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new MOCLibraryTaskPermitResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Builds no entity; until one is present, every entity-backed getter returns its type's
        /// default and every setter is ignored.
        /// </summary>
        public MOCLibraryTaskPermitResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MOCLibraryTaskPermitResponse.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Setting IsDeleted to its current value changes nothing; only a real flip, false
                // to true or back, writes the entity, notifies and reaches AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskPermitResponse.MoaId"/>
        /// </summary>
        public string MoaId
        {
            get { return Entity != null ? Entity.MoaId : default(string); }
            set
            {
                // Strings compare by value, so re-entering the same id is ignored, but null and an
                // empty string differ, so replacing a null id with "" counts as a change.
                if (Entity != null && !Equals(Entity.MoaId, value))
                {
                    Entity.MoaId = value;
                    RaisePropertyChanged(() => MoaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskPermitResponse.MtdId"/>
        /// </summary>
        public string MtdId
        {
            get { return Entity != null ? Entity.MtdId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MtdId, value))
                {
                    Entity.MtdId = value;
                    RaisePropertyChanged(() => MtdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskPermitResponse.MtpId"/>
        /// </summary>
        public string MtpId
        {
            get { return Entity != null ? Entity.MtpId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MtpId, value))
                {
                    Entity.MtpId = value;
                    RaisePropertyChanged(() => MtpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskPermitResponse.PermitDescription"/>
        /// </summary>
        public string PermitDescription
        {
            get { return Entity != null ? Entity.PermitDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PermitDescription, value))
                {
                    Entity.PermitDescription = value;
                    RaisePropertyChanged(() => PermitDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskPermitResponse.PermitNumber"/>
        /// </summary>
        public string PermitNumber
        {
            get { return Entity != null ? Entity.PermitNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PermitNumber, value))
                {
                    Entity.PermitNumber = value;
                    RaisePropertyChanged(() => PermitNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskPermitResponse.PermitType"/>
        /// </summary>
        public string PermitType
        {
            get { return Entity != null ? Entity.PermitType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PermitType, value))
                {
                    Entity.PermitType = value;
                    RaisePropertyChanged(() => PermitType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskPermitResponse.RequestDate"/>
        /// </summary>
        public DateTime RequestDate
        {
            get { return Entity != null ? Entity.RequestDate : default(DateTime); }
            set
            {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind is treated as unchanged and is not written to the entity.
                if (Entity != null && !Equals(Entity.RequestDate, value))
                {
                    Entity.RequestDate = value;
                    RaisePropertyChanged(() => RequestDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskPermitResponse.RowIdentifier"/>
        /// </summary>
        public Guid? RowIdentifier
        {
            get { return Entity != null ? Entity.RowIdentifier : default(Guid?); }
            set
            {
                // For the nullable Guid, null over null is equal and ignored; null to a Guid, a
                // Guid back to null, or one Guid to a different one is written.
                if (Entity != null && !Equals(Entity.RowIdentifier, value))
                {
                    Entity.RowIdentifier = value;
                    RaisePropertyChanged(() => RowIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskPermitResponse.ValidFromDate"/>
        /// </summary>
        public DateTime? ValidFromDate
        {
            get { return Entity != null ? Entity.ValidFromDate : default(DateTime?); }
            set
            {
                // A nullable date going from null to a value, or from a value back to null, counts
                // as a change; two non-null dates compare by ticks as with RequestDate.
                if (Entity != null && !Equals(Entity.ValidFromDate, value))
                {
                    Entity.ValidFromDate = value;
                    RaisePropertyChanged(() => ValidFromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskPermitResponse.ValidToDate"/>
        /// </summary>
        public DateTime? ValidToDate
        {
            get { return Entity != null ? Entity.ValidToDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ValidToDate, value))
                {
                    Entity.ValidToDate = value;
                    RaisePropertyChanged(() => ValidToDate);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Run when the row's dirty state changes, so the owning screen refreshes its commands.
        /// </summary>
        public Action ExternalChanges { get; set; }

        /// <summary>
        /// Runs the base handling first, so whatever the base does on a dirty change finishes
        /// before the owner is called back; the null-conditional call means an unset
        /// ExternalChanges simply does nothing.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            ExternalChanges?.Invoke();
        }
        #endregion
    }
}
