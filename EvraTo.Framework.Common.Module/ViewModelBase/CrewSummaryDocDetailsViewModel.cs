/*
 * Exposes a CrewSummaryDocDetails entity's document type and expiry date for binding, and writes
 * edits straight into the entity. Each setter changes the entity, raises PropertyChanged and calls
 * AddConditionalIsDirty only when an entity is present and the new value differs; otherwise
 * nothing happens.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew summary doc details, as its views show and edit it.
    /// </summary>
    public class CrewSummaryDocDetailsViewModel : BaseEntityWrapper<CrewSummaryDocDetails>
    {
        #region Constructors

        /// <summary>
        /// No parameterless constructor is declared, so an entity and a navigation context must be
        /// supplied. False goes to the base as its third argument.
        /// </summary>
        public CrewSummaryDocDetailsViewModel(CrewSummaryDocDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewSummaryDocDetails.CrewDocumentType"/>
        /// </summary>
        public CrewDocumentTypeDetails CrewDocumentType
        {
            get { return Entity != null ? Entity.CrewDocumentType : default(CrewDocumentTypeDetails); }
            set
            {
                // object.Equals uses the Equals override of CrewDocumentTypeDetails if it has one,
                // otherwise reference equality. Without an override, assigning an equal but
                // distinct instance counts as a change.
                if (Entity != null && !Equals(Entity.CrewDocumentType, value))
                {
                    Entity.CrewDocumentType = value;
                    RaisePropertyChanged(() => CrewDocumentType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSummaryDocDetails.DocExpiry"/>
        /// </summary>
        public DateTime? DocExpiry
        {
            get { return Entity != null ? Entity.DocExpiry : default(DateTime?); }
            set
            {
                // For nullable dates, null to null is unchanged, but clearing a set date to null
                // counts as an edit.
                if (Entity != null && !Equals(Entity.DocExpiry, value))
                {
                    Entity.DocExpiry = value;
                    RaisePropertyChanged(() => DocExpiry);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
