/*
 * Wraps a HazoccLinkResponse entity for views. Its identifier, VmaId, AssociationRelatedId and
 * incident date are change-notifying properties that write straight through to the entity. Each of
 * those setters does nothing when no entity is wrapped or the value is unchanged. Otherwise it
 * writes the entity, raises the change notification and then calls AddConditionalIsDirty. The
 * deletion flag is held only in this view model, not on the entity, and it runs the OnDeleted
 * callback when it turns true.
 */
using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A hazard occurrence linked to a record.
    /// </summary>
    public class HazoccLinkResponseViewModel : BaseEntityWrapper<HazoccLinkResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument, where the empty-entity constructor of the
        /// mapping-detail wrapper passes true.
        /// </summary>
        public HazoccLinkResponseViewModel(HazoccLinkResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="HazoccLinkResponse.Identifier"/>
        /// </summary>
        public string Identifier
        {
            // Yields null instead of throwing when no entity is wrapped, so a binding on an empty
            // view model shows blank.
            get { return Entity != null ? Entity.Identifier : default(string); }
            set
            {
                // The static object.Equals treats two nulls as equal, so assigning null over null
                // raises no notification and marks nothing dirty.
                if (Entity != null && !Equals(Entity.Identifier, value))
                {
                    Entity.Identifier = value;
                    RaisePropertyChanged(() => Identifier);
                    // Runs after the notification, so listeners see the new value before any
                    // dirty-state reaction.
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>Called when the linked incident is deleted.</summary>
        public Action OnDeleted;

        /// <summary>
        /// <see cref="HazoccLinkResponse.VmaId"/>
        /// </summary>
        public string VmaId
        {
            get { return Entity != null ? Entity.VmaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VmaId, value))
                {
                    Entity.VmaId = value;
                    RaisePropertyChanged(() => VmaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HazoccLinkResponse.AssociationRelatedId"/>
        /// </summary>
        public string AssociationRelatedId
        {
            get { return Entity != null ? Entity.AssociationRelatedId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AssociationRelatedId, value))
                {
                    Entity.AssociationRelatedId = value;
                    RaisePropertyChanged(() => AssociationRelatedId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HazoccLinkResponse.IncidentDate"/>
        /// </summary>
        public DateTime? IncidentDate
        {
            get { return Entity != null ? Entity.IncidentDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.IncidentDate, value))
                {
                    Entity.IncidentDate = value;
                    RaisePropertyChanged(() => IncidentDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Lives only in the view model and is never copied into Entity.
        /// </summary>
        private bool _isDeleted;
        /// <summary>True once the link is removed; the save then unlinks it.</summary>
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set
            {
                // The callback is gated on Set reporting a change and on the new value being true.
                // Setting true twice fires OnDeleted once, and clearing the flag fires nothing.
                if (Set(() => IsDeleted, ref _isDeleted, value) && value)
                {
                    // With no handler assigned, deletion just flips the flag.
                    OnDeleted?.Invoke();
                }
            }
        }
    }
}
