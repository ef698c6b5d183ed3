/*
 * Exposes a crew compatibility record to views by reading and writing straight through to the
 * wrapped entity, so the entity itself holds the values. Each entity-backed setter follows one
 * order: skip when there is no entity or the value is unchanged, write the entity, raise the
 * change notification, then call AddConditionalIsDirty. One constructor wraps a given entity and
 * passes its start-dirty and delete-confirmation choices on to the base. The other builds an empty
 * entity and passes true as the base's third argument where the first passes false. IsB2BPresent
 * lives only on the wrapper and is never written to the entity.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew compatibility detail, as its views show and edit it.
    /// </summary>
    public class CrewCompatibilityDetailViewModel : BaseEntityWrapper<CrewCompatibilityDetail>
    {
        #region Constructors

        /// <summary>
        /// The entity goes to the base as given, with no empty substitute, and the getters and
        /// setters below all allow for Entity being null.
        /// </summary>
        public CrewCompatibilityDetailViewModel(CrewCompatibilityDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewCompatibilityDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewCompatibilityDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewCompatibilityDetail.CompatibilityWithId"/>
        /// </summary>
        public string CompatibilityWithId
        {
            get { return Entity?.CompatibilityWithId; }
            set
            {
                // Static object.Equals treats two nulls as equal and compares strings by value.
                // Assigning null over null, or "A" over "A", therefore leaves the entity
                // untouched, raises no notification and skips the dirty call.
                if (Entity != null && !Equals(Entity.CompatibilityWithId, value))
                {
                    Entity.CompatibilityWithId = value;
                    RaisePropertyChanged(() => CompatibilityWithId);
                    // Reached only on a real change, and only after the notification for the
                    // property has been raised.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewCompatibilityDetail.CompatibilityTypeId"/>
        /// </summary>
        public string CompatibilityTypeId
        {
            get { return Entity?.CompatibilityTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.CompatibilityTypeId, value))
                {
                    Entity.CompatibilityTypeId = value;
                    RaisePropertyChanged(() => CompatibilityTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewCompatibilityDetail.CompatibilityWithDesc"/>
        /// </summary>
        public string CompatibilityWithDesc
        {
            get { return Entity?.CompatibilityWithDesc; }
            set
            {
                if (Entity != null && !Equals(Entity.CompatibilityWithDesc, value))
                {
                    Entity.CompatibilityWithDesc = value;
                    RaisePropertyChanged(() => CompatibilityWithDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewCompatibilityDetail.CompatibilityId"/>
        /// </summary>
        public string CompatibilityId
        {
            get { return Entity?.CompatibilityId; }
            set
            {
                if (Entity != null && !Equals(Entity.CompatibilityId, value))
                {
                    Entity.CompatibilityId = value;
                    RaisePropertyChanged(() => CompatibilityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewCompatibilityDetail.CompatibilityWithRank"/>
        /// </summary>
        public string CompatibilityWithRank
        {
            get { return Entity?.CompatibilityWithRank; }
            set
            {
                if (Entity != null && !Equals(Entity.CompatibilityWithRank, value))
                {
                    Entity.CompatibilityWithRank = value;
                    RaisePropertyChanged(() => CompatibilityWithRank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewCompatibilityDetail.CompatibilityWithRankDesc"/>
        /// </summary>
        public string CompatibilityWithRankDesc
        {
            get { return Entity?.CompatibilityWithRankDesc; }
            set
            {
                if (Entity != null && !Equals(Entity.CompatibilityWithRankDesc, value))
                {
                    Entity.CompatibilityWithRankDesc = value;
                    RaisePropertyChanged(() => CompatibilityWithRankDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewCompatibilityDetail.CompatibilityWithPCN"/>
        /// </summary>
        public string CompatibilityWithPCN
        {
            get { return Entity?.CompatibilityWithPCN; }
            set
            {
                if (Entity != null && !Equals(Entity.CompatibilityWithPCN, value))
                {
                    Entity.CompatibilityWithPCN = value;
                    RaisePropertyChanged(() => CompatibilityWithPCN);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewCompatibilityDetail.IsCancelled"/>
        /// </summary>
        public bool? IsCancelled
        {
            // With no entity this returns null, not false, so a binding sees an unset value rather
            // than "not cancelled".
            get { return Entity != null ? Entity.IsCancelled : default(bool?); }
            set
            {
                // Both bool? values are boxed for Equals, so null against false counts as a
                // change. Setting false on a record whose flag is null writes false, notifies and
                // calls the dirty check.
                if (Entity != null && !Equals(Entity.IsCancelled, value))
                {
                    Entity.IsCancelled = value;
                    RaisePropertyChanged(() => IsCancelled);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewCompatibilityDetail.IsLinkedRecocord"/>
        /// </summary>
        public bool IsLinkedRecocord
        {
            // Unlike IsCancelled, a missing entity reads as false here. The setter drops any value
            // while there is no entity, so the property stays false until one exists.
            get { return Entity != null ? Entity.IsLinkedRecocord : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsLinkedRecocord, value))
                {
                    Entity.IsLinkedRecocord = value;
                    RaisePropertyChanged(() => IsLinkedRecocord);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Kept on the wrapper rather than on CrewCompatibilityDetail, so it is not part of what
        /// the entity carries.
        /// </summary>
        private bool _isB2BPresent;

        /// <summary>
        /// Whether the crew chosen as compatible has a back-to-back relation.
        /// </summary>
        public bool IsB2BPresent
        {
            get { return _isB2BPresent; }
            // Set stores the value and notifies through the base. Unlike the entity-backed
            // setters, it makes no AddConditionalIsDirty call here.
            set { Set(() => IsB2BPresent, ref _isB2BPresent, value); }
        }
        #endregion
    }
}
