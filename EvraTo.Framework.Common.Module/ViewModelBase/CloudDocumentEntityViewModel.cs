/*
 * Exposes a CloudDocumentEntity to views. Its file name, description, creation date, vessel and
 * matched id can be edited, while its cloud status, creator, id and thumbnails are read-only here.
 * Getters return the entity's field, or the type's default when no entity is wrapped. Setters
 * write through only when an entity exists and the value changed, then notify that property and
 * call AddConditionalIsDirty.
 */
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A cloud document entity, as its views show and edit it.
    /// </summary>
    public class CloudDocumentEntityViewModel : BaseEntityWrapper<CloudDocumentEntity>
    {
        #region Constructors

        /// <summary>
        /// Wraps a stored document; false fills the base's new-record slot.
        /// </summary>
        public CloudDocumentEntityViewModel(CloudDocumentEntity entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes nothing to the base; the null checks below cover a missing entity.
        /// </summary>
        public CloudDocumentEntityViewModel()
        {
        }

        /// <summary>
        /// A new document; the entity starts empty.
        /// </summary>
        public CloudDocumentEntityViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CloudDocumentEntity(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CloudDocumentEntity.CloudStatus"/>
        /// </summary>
        public Nullable<EvraTo.DataServices.Shared.Enumerations.Document.CloudUploadStatus> CloudStatus
        {
            // There is no setter, so the status can be read but not changed through this wrapper.
            get { return Entity != null ? Entity.CloudStatus : default(Nullable<EvraTo.DataServices.Shared.Enumerations.Document.CloudUploadStatus>); }
        }

        /// <summary>
        /// <see cref="CloudDocumentEntity.EttCreatedBy"/>
        /// </summary>
        public System.String EttCreatedBy
        {
            get { return Entity != null ? Entity.EttCreatedBy : default(System.String); }
        }

        /// <summary>
        /// <see cref="CloudDocumentEntity.EttCreatedOn"/>
        /// </summary>
        public System.DateTime EttCreatedOn
        {
            // A plain DateTime, so with no entity it reads DateTime.MinValue rather than null.
            get { return Entity != null ? Entity.EttCreatedOn : default(System.DateTime); }
            set
            {
                // DateTime equality ignores Kind, so a local and a UTC value with the same ticks
                // count as equal and nothing is written.
                if (Entity != null && !Equals(Entity.EttCreatedOn, value))
                {
                    Entity.EttCreatedOn = value;
                    RaisePropertyChanged(() => EttCreatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CloudDocumentEntity.EttDesc"/>
        /// </summary>
        public System.String EttDesc
        {
            get { return Entity != null ? Entity.EttDesc : default(System.String); }
            set
            {
                if (Entity != null && !Equals(Entity.EttDesc, value))
                {
                    // The notification comes before the dirty mark, and both follow the write, so
                    // handlers already see the new description.
                    Entity.EttDesc = value;
                    RaisePropertyChanged(() => EttDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CloudDocumentEntity.EttFileName"/>
        /// </summary>
        public System.String EttFileName
        {
            get { return Entity != null ? Entity.EttFileName : default(System.String); }
            set
            {
                if (Entity != null && !Equals(Entity.EttFileName, value))
                {
                    Entity.EttFileName = value;
                    RaisePropertyChanged(() => EttFileName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CloudDocumentEntity.EttId"/>
        /// </summary>
        public System.String EttId
        {
            // Read-only here, so views cannot change the document's id through this wrapper.
            get { return Entity != null ? Entity.EttId : default(System.String); }
        }

        /// <summary>
        /// <see cref="CloudDocumentEntity.FkMatchedId"/>
        /// </summary>
        public System.String FkMatchedId
        {
            get { return Entity != null ? Entity.FkMatchedId : default(System.String); }
            set
            {
                // Strings compare by value, so reassigning the same matched id neither notifies
                // nor marks the document dirty.
                if (Entity != null && !Equals(Entity.FkMatchedId, value))
                {
                    Entity.FkMatchedId = value;
                    RaisePropertyChanged(() => FkMatchedId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CloudDocumentEntity.Thumbnails"/>
        /// </summary>
        public EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ThumbnailEntity> Thumbnails
        {
            // Hands out whatever collection the entity returns. Changes made to its items go
            // through no setter here, so they never call AddConditionalIsDirty.
            get { return Entity != null ? Entity.Thumbnails : default(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ThumbnailEntity>); }
        }

        /// <summary>
        /// <see cref="CloudDocumentEntity.VesId"/>
        /// </summary>
        public System.String VesId
        {
            get { return Entity != null ? Entity.VesId : default(System.String); }
            set
            {
                // With no entity the new vessel id is dropped and the getter keeps reading null.
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
