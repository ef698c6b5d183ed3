using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A scanned document of a crew member.
    /// </summary>
    public class CrewScannedDocDetailsViewModel : BaseEntityWrapper<CrewScannedDocDetails>
    {
        #region Constructors

        public CrewScannedDocDetailsViewModel(CrewScannedDocDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public CrewScannedDocDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewScannedDocDetails.EntityTableId"/>
        /// </summary>
        public string EntityTableId
        {
            get { return Entity?.EntityTableId; }
            set
            {
                if (Entity != null && !Equals(Entity.EntityTableId, value))
                {
                    Entity.EntityTableId = value;
                    RaisePropertyChanged(() => EntityTableId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.ScannedDocumentId"/>
        /// </summary>
        public string ScannedDocumentId
        {
            get { return Entity?.ScannedDocumentId; }
            set
            {
                if (Entity != null && !Equals(Entity.ScannedDocumentId, value))
                {
                    Entity.ScannedDocumentId = value;
                    RaisePropertyChanged(() => ScannedDocumentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.FileName"/>
        /// </summary>
        public string FileName
        {
            get { return Entity?.FileName; }
            set
            {
                if (Entity != null && !Equals(Entity.FileName, value))
                {
                    Entity.FileName = value;
                    RaisePropertyChanged(() => FileName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.AttachmentSource"/>
        /// </summary>
        public string AttachmentSource
        {
            get { return Entity?.AttachmentSource; }
            set
            {
                if (Entity != null && !Equals(Entity.AttachmentSource, value))
                {
                    Entity.AttachmentSource = value;
                    RaisePropertyChanged(() => AttachmentSource);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity?.Description; }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.CrewDocumentId"/>
        /// </summary>
        public string CrewDocumentId
        {
            get { return Entity?.CrewDocumentId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewDocumentId, value))
                {
                    Entity.CrewDocumentId = value;
                    RaisePropertyChanged(() => CrewDocumentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.FileSize"/>
        /// </summary>
        public int? FileSize
        {
            get { return Entity?.FileSize; }
            set
            {
                if (Entity != null && !Equals(Entity.FileSize, value))
                {
                    Entity.FileSize = value;
                    RaisePropertyChanged(() => FileSize);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.CloudStatus"/>
        /// </summary>
        public int? CloudStatus
        {
            get { return Entity?.CloudStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.CloudStatus, value))
                {
                    Entity.CloudStatus = value;
                    RaisePropertyChanged(() => CloudStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewScannedDocDetails.Type"/>
        /// </summary>
        public string Type
        {
            get { return Entity != null ? Entity.Type : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Type, value))
                {
                    Entity.Type = value;
                    RaisePropertyChanged(() => Type);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
