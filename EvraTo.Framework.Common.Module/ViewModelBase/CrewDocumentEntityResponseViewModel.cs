using System;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew document entity response, as its views show and edit it.
    /// </summary>
    public class CrewDocumentEntityResponseViewModel : BaseEntityWrapper<CrewDocumentEntityResponse>
    {
        #region Constructors

        public CrewDocumentEntityResponseViewModel(CrewDocumentEntityResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewDocumentEntityResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewDocumentEntityResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public CrewDocumentEntityResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewDocumentEntityResponse.DocId"/>
        /// </summary>
        public string DocId
        {
            get { return Entity?.DocId; }
            set
            {
                if (Entity != null && !Equals(Entity.DocId, value))
                {
                    Entity.DocId = value;
                    RaisePropertyChanged(() => DocId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentEntityResponse.CrwId"/>
        /// </summary>
        public string CrwId
        {
            get { return Entity?.CrwId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrwId, value))
                {
                    Entity.CrwId = value;
                    RaisePropertyChanged(() => CrwId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentEntityResponse.CrdId"/>
        /// </summary>
        public string CrdId
        {
            get { return Entity?.CrdId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrdId, value))
                {
                    Entity.CrdId = value;
                    RaisePropertyChanged(() => CrdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentEntityResponse.CrewDocumentType"/>
        /// </summary>
        public CrewDocumentTypeDetails CrewDocumentType
        {
            get { return Entity != null ? Entity.CrewDocumentType : default(CrewDocumentTypeDetails); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewDocumentType, value))
                {
                    Entity.CrewDocumentType = value;
                    RaisePropertyChanged(() => CrewDocumentType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentEntityResponse.CrdCountry"/>
        /// </summary>
        public string CrdCountry
        {
            get { return Entity?.CrdCountry; }
            set
            {
                if (Entity != null && !Equals(Entity.CrdCountry, value))
                {
                    Entity.CrdCountry = value;
                    RaisePropertyChanged(() => CrdCountry);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentEntityResponse.CrdNumber"/>
        /// </summary>
        public string CrdNumber
        {
            get { return Entity?.CrdNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.CrdNumber, value))
                {
                    Entity.CrdNumber = value;
                    RaisePropertyChanged(() => CrdNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentEntityResponse.FTCrdId"/>
        /// </summary>
        public string FTCrdId
        {
            get { return Entity?.FTCrdId; }
            set
            {
                if (Entity != null && !Equals(Entity.FTCrdId, value))
                {
                    Entity.FTCrdId = value;
                    RaisePropertyChanged(() => FTCrdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentEntityResponse.CrdExpiry"/>
        /// </summary>
        public DateTime? CrdExpiry
        {
            get { return Entity?.CrdExpiry; }
            set
            {
                if (Entity != null && !Equals(Entity.CrdExpiry, value))
                {
                    Entity.CrdExpiry = value;
                    RaisePropertyChanged(() => CrdExpiry);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentEntityResponse.CrdIssued"/>
        /// </summary>
        public DateTime? CrdIssued
        {
            get { return Entity?.CrdIssued; }
            set
            {
                if (Entity != null && !Equals(Entity.CrdIssued, value))
                {
                    Entity.CrdIssued = value;
                    RaisePropertyChanged(() => CrdIssued);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentEntityResponse.CrdIsPrimaryDocument"/>
        /// </summary>
        public bool CrdIsPrimaryDocument
        {
            get { return Entity != null ? Entity.CrdIsPrimaryDocument : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CrdIsPrimaryDocument, value))
                {
                    Entity.CrdIsPrimaryDocument = value;
                    RaisePropertyChanged(() => CrdIsPrimaryDocument);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentEntityResponse.DstId"/>
        /// </summary>
        public string DstId
        {
            get { return Entity?.DstId; }
            set
            {
                if (Entity != null && !Equals(Entity.DstId, value))
                {
                    Entity.DstId = value;
                    RaisePropertyChanged(() => DstId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// <see cref="CrewDocumentEntityResponse.CrdApprovedBy"/>
        /// </summary>
        public string CrdApprovedBy
        {
            get { return Entity != null ? Entity.CrdApprovedBy : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrdApprovedBy, value))
                {
                    Entity.CrdApprovedBy = value;
                    RaisePropertyChanged(() => CrdApprovedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentEntityResponse.CrewDocumentStatu"/>
        /// </summary>
        public CrewDocumentStatusDetials CrewDocumentStatu
        {
            get { return Entity != null ? Entity.CrewDocumentStatu : default(CrewDocumentStatusDetials); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewDocumentStatu, value))
                {
                    Entity.CrewDocumentStatu = value;
                    RaisePropertyChanged(() => CrewDocumentStatu);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentEntityResponse.CRAStatusDescription"/>
        /// </summary>
        public string CRAStatusDescription
        {
            get { return Entity != null ? Entity.CRAStatusDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CRAStatusDescription, value))
                {
                    Entity.CRAStatusDescription = value;
                    RaisePropertyChanged(() => CRAStatusDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isCovidVaccineTypeDocument;
        /// <summary>
        /// Whether the document's type is one of the COVID vaccination document types.
        /// </summary>
        public bool IsCovidVaccineTypeDocument
        {
            get { return _isCovidVaccineTypeDocument; }
            set { Set(() => IsCovidVaccineTypeDocument, ref _isCovidVaccineTypeDocument, value); }
        }

        private bool _isPartiallyVaccinated;
        /// <summary>
        /// Whether a vaccination dose of the document is not completed.
        /// </summary>
        public bool IsPartiallyVaccinated
        {
            get { return _isPartiallyVaccinated; }
            set { Set(() => IsPartiallyVaccinated, ref _isPartiallyVaccinated, value); }
        }

        /// <summary>
        /// Swaps the entity (as reloaded from the server) and refreshes every binding of the row.
        /// </summary>
        public void UpdateEntity(CrewDocumentEntityResponse entity)
        {
            Entity = entity;
            RaisePropertyChanged(string.Empty);
        }
    }
}
