/*
 * Wraps a MarineMaintainerAssociationDetail so views can bind to and edit its eight fields. These
 * are the association type, a deleted flag, MmaId, a related id and its table name, a role name,
 * and a source id and its table name. Every property follows one pattern. The getter returns the
 * type's default when there is no entity. The setter writes the entity only when one exists and
 * the value differs, then raises the change and calls AddConditionalIsDirty.
 */
using EvraTo.Framework.Common.Model.Marine.Maintainer.InspectionTypeMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.InspectionMaintainer
{
    /// <summary>
    /// A marine maintainer association detail, as its views show and edit it.
    /// </summary>
    public class MarineMaintainerAssociationDetailViewModel : BaseEntityWrapper<MarineMaintainerAssociationDetail>
    {
        #region Constructors

        /// <summary>
        /// canSetDirty and showDeleteConfirmation default to true and go to the base unchanged, and
        /// the base's third flag is fixed at false.
        /// </summary>
        public MarineMaintainerAssociationDetailViewModel(MarineMaintainerAssociationDetail entity, INavigationContext navigationContext, bool canSetDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, canSetDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// No entity is given here, so until one exists every getter returns null or false and
        /// every setter drops its value.
        /// </summary>
        public MarineMaintainerAssociationDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MarineMaintainerAssociationDetail.AssociationTypeId"/>
        /// </summary>
        public string AssociationTypeId
        {
            // Null entity gives null.
            get { return Entity != null ? Entity.AssociationTypeId : default(string); }
            set
            {
                // An equal string, compared by value, skips both the notification and the dirty
                // mark.
                if (Entity != null && !Equals(Entity.AssociationTypeId, value))
                {
                    Entity.AssociationTypeId = value;
                    RaisePropertyChanged(() => AssociationTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MarineMaintainerAssociationDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // Null entity reads as false, not deleted.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Setting IsDeleted only flips the entity's flag and marks dirty; nothing in this
                // class removes the row. Setting false on a row already false does nothing.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MarineMaintainerAssociationDetail.MmaId"/>
        /// </summary>
        public string MmaId
        {
            get { return Entity != null ? Entity.MmaId : default(string); }
            set
            {
                // MmaId compares ordinally, so case-only changes count as edits.
                if (Entity != null && !Equals(Entity.MmaId, value))
                {
                    Entity.MmaId = value;
                    RaisePropertyChanged(() => MmaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MarineMaintainerAssociationDetail.RelatedId"/>
        /// </summary>
        public string RelatedId
        {
            get { return Entity != null ? Entity.RelatedId : default(string); }
            set
            {
                // RelatedId and RelatedToTableName are separate properties, and each write
                // notifies and marks dirty on its own. Changing both raises two changes and calls
                // AddConditionalIsDirty twice.
                if (Entity != null && !Equals(Entity.RelatedId, value))
                {
                    Entity.RelatedId = value;
                    RaisePropertyChanged(() => RelatedId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MarineMaintainerAssociationDetail.RelatedToTableName"/>
        /// </summary>
        public string RelatedToTableName
        {
            get { return Entity != null ? Entity.RelatedToTableName : default(string); }
            set
            {
                // The table name is held as plain text and is not checked against any list here.
                if (Entity != null && !Equals(Entity.RelatedToTableName, value))
                {
                    Entity.RelatedToTableName = value;
                    RaisePropertyChanged(() => RelatedToTableName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MarineMaintainerAssociationDetail.RoleName"/>
        /// </summary>
        public string RoleName
        {
            get { return Entity != null ? Entity.RoleName : default(string); }
            set
            {
                // Null over null is a no-op, but empty over null is a change, because Equals
                // treats "" and null as different.
                if (Entity != null && !Equals(Entity.RoleName, value))
                {
                    Entity.RoleName = value;
                    RaisePropertyChanged(() => RoleName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MarineMaintainerAssociationDetail.SourceId"/>
        /// </summary>
        public string SourceId
        {
            get { return Entity != null ? Entity.SourceId : default(string); }
            set
            {
                // SourceId and SourceTableName are likewise set independently of each other.
                if (Entity != null && !Equals(Entity.SourceId, value))
                {
                    Entity.SourceId = value;
                    RaisePropertyChanged(() => SourceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MarineMaintainerAssociationDetail.SourceTableName"/>
        /// </summary>
        public string SourceTableName
        {
            get { return Entity != null ? Entity.SourceTableName : default(string); }
            set
            {
                // Same rule as every setter here: no entity, or an equal value, means no
                // notification.
                if (Entity != null && !Equals(Entity.SourceTableName, value))
                {
                    Entity.SourceTableName = value;
                    RaisePropertyChanged(() => SourceTableName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
