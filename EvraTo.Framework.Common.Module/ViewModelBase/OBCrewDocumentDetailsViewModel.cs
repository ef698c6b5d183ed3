/*
 * Wraps an OBCrewDocumentDetails entity for binding, with a single constructor that takes an
 * existing entity. Every property is a pass-through to the entity: the getter yields the type's
 * default when Entity is null, and the setter writes, notifies and calls AddConditionalIsDirty
 * only when Entity exists and the value actually differs.
 */
using System;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An OB crew document details, as its views show and edit it.
    /// </summary>
    public class OBCrewDocumentDetailsViewModel : BaseEntityWrapper<OBCrewDocumentDetails>
    {
        #region Constructors

        /// <summary>
        /// Always wraps an existing entity; the third base argument is fixed at false and the
        /// delete-confirmation flag defaults to true.
        /// </summary>
        public OBCrewDocumentDetailsViewModel(OBCrewDocumentDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBCrewDocumentDetails.DocumentGroupName"/>
        /// </summary>
        public string DocumentGroupName
        {
            // The null-conditional form gives the same null result as the default(string) form the
            // other getters use.
            get { return Entity?.DocumentGroupName; }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentGroupName, value))
                {
                    Entity.DocumentGroupName = value;
                    RaisePropertyChanged(() => DocumentGroupName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewDocumentDetails.ApprovedBy"/>
        /// </summary>
        public string ApprovedBy
        {
            get { return Entity != null ? Entity.ApprovedBy : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ApprovedBy, value))
                {
                    Entity.ApprovedBy = value;
                    RaisePropertyChanged(() => ApprovedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewDocumentDetails.CrdId"/>
        /// </summary>
        public string CrdId
        {
            get { return Entity != null ? Entity.CrdId : default(string); }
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
        /// <see cref="OBCrewDocumentDetails.ExpiryDate"/>
        /// </summary>
        public DateTime? ExpiryDate
        {
            get { return Entity != null ? Entity.ExpiryDate : default(DateTime?); }
            set
            {
                // Equals on DateTime? values compares the dates themselves, and two nulls count as
                // equal, so clearing an already empty ExpiryDate raises nothing.
                if (Entity != null && !Equals(Entity.ExpiryDate, value))
                {
                    Entity.ExpiryDate = value;
                    RaisePropertyChanged(() => ExpiryDate);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
