/*
 * Wraps a SeapassageNoonSynopsis entity for the views that list and edit synopsis entries. The
 * entity-backed properties read through to the entity; on a real change they write to it, notify
 * and call AddConditionalIsDirty. The two Selected lookups live only in the view model and notify
 * through Set, without touching the entity or making the dirty call. The numbering and date-window
 * properties are plain auto-properties that neither notify nor reach the entity, and
 * IsCollectionItem is fixed at construction.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A seapassage noon synopsis, as its views show and edit it.
    /// </summary>
    public class SeapassageNoonSynopsisViewModel : BaseEntityWrapper<SeapassageNoonSynopsis>
    {
        #region Constructors

        /// <summary>
        /// Passes nothing to the base. While Entity is null the getters return null or false and
        /// the setters ignore every value.
        /// </summary>
        public SeapassageNoonSynopsisViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing entity and leaves IsCollectionItem false.
        /// </summary>
        public SeapassageNoonSynopsisViewModel(SeapassageNoonSynopsis entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public SeapassageNoonSynopsisViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true, bool isCollectionItem = false)
            : base(new SeapassageNoonSynopsis(), navigationContext, true, isStartMarkingDirty, true)
        {
            // The property has no setter, so only this constructor can set the flag; the other two
            // leave it false.
            IsCollectionItem = isCollectionItem;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The isCollectionItem flag the view model was built with.
        /// </summary>
        public bool IsCollectionItem { get; }

        /// <summary>
        /// <see cref="SeapassageNoonSynopsis.UpdatedBy"/>
        /// </summary>
        public string UpdatedBy
        {
            // Entity?. yields null when there is no entity, the same result the other properties
            // get with an explicit null check.
            get { return Entity?.UpdatedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.UpdatedBy, value))
                {
                    Entity.UpdatedBy = value;
                    RaisePropertyChanged(() => UpdatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeapassageNoonSynopsis.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity?.PosId; }
            set
            {
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeapassageNoonSynopsis.SpaId"/>
        /// </summary>
        public string SpaId
        {
            get { return Entity?.SpaId; }
            set
            {
                if (Entity != null && !Equals(Entity.SpaId, value))
                {
                    Entity.SpaId = value;
                    RaisePropertyChanged(() => SpaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeapassageNoonSynopsis.FromDate"/>
        /// </summary>
        public DateTime? FromDate
        {
            get { return Entity?.FromDate; }
            set
            {
                // Nullable dates compare by value and two nulls count as equal, so clearing a date
                // that is already empty does nothing.
                if (Entity != null && !Equals(Entity.FromDate, value))
                {
                    Entity.FromDate = value;
                    RaisePropertyChanged(() => FromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeapassageNoonSynopsis.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // default(bool) is false, so a view model without an entity reports the record as not
            // deleted.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeapassageNoonSynopsis.SpnId"/>
        /// </summary>
        public string SpnId
        {
            get { return Entity != null ? Entity.SpnId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SpnId, value))
                {
                    Entity.SpnId = value;
                    RaisePropertyChanged(() => SpnId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeapassageNoonSynopsis.ToDate"/>
        /// </summary>
        public DateTime? ToDate
        {
            get { return Entity?.ToDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ToDate, value))
                {
                    Entity.ToDate = value;
                    RaisePropertyChanged(() => ToDate);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// Held in the view model only; nothing here copies the chosen lookup into the entity.
        /// </summary>
        private Lookup _selectedSynopsisType;
        /// <summary>
        /// The synopsis type chosen for the entry.
        /// </summary>
        public Lookup SelectedSynopsisType
        {
            get { return _selectedSynopsisType; }
            // Set goes through the base helper and, unlike the entity-backed setters, makes no
            // AddConditionalIsDirty call.
            set { Set(() => SelectedSynopsisType, ref _selectedSynopsisType, value); }
        }

        private Lookup _selectedCurrentType;
        /// <summary>
        /// The significant current chosen for the entry.
        /// </summary>
        public Lookup SelectedCurrentType
        {
            get { return _selectedCurrentType; }
            set { Set(() => SelectedCurrentType, ref _selectedCurrentType, value); }
        }

        /// <summary>
        /// The entry's number in the noon report's synopsis (1, 2, 3 ...).
        /// </summary>
        public int NoonIdentifier { get; set; }

        /// <summary>
        /// The previous report's date and the current noon date, between which the entry lies.
        /// </summary>
        public DateTime? PrevReportDate { get; set; }

        /// <summary>
        /// Like NoonIdentifier and PrevReportDate, this raises no change notification when assigned
        /// and is neither stored on the entity nor marked dirty.
        /// </summary>
        public DateTime? CurrentNoonDate { get; set; }

        #endregion
    }
}
