/*
 * Wraps a VoyageCodeMaintainerResponse for display and editing. Both constructors give the base a
 * non-null entity by substituting an empty response for null, and both pass false as the base's
 * third argument. Each property forwards to the entity, raising a change notification and marking
 * dirty only when the value really differs. The start date is a plain DateTime, while the end date
 * is nullable.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="VoyageCodeMaintainerResponse"/> for the pages that list and show it.
    /// </summary>
    public class VoyageCodeMaintainerResponseViewModel : BaseEntityWrapper<VoyageCodeMaintainerResponse>
    {
        #region Constructors

        /// <summary>
        /// Unlike the request wrapper, there is no isNew argument: false is always passed, whether
        /// the entity was supplied or substituted.
        /// </summary>
        public VoyageCodeMaintainerResponseViewModel(VoyageCodeMaintainerResponse entity, INavigationContext context)
            : base(entity ?? new VoyageCodeMaintainerResponse(), context, false)
        {
        }

        /// <summary>
        /// An empty response with no navigation context. Its string and end-date properties read as
        /// null, and its start date reads as DateTime.MinValue.
        /// </summary>
        public VoyageCodeMaintainerResponseViewModel()
            : base(new VoyageCodeMaintainerResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VoyageCodeMaintainerResponse.VoyClosed"/>
        /// </summary>
        public string VoyClosed
        {
            // VoyClosed is a string and is compared by exact, case-sensitive value.
            get { return Entity?.VoyClosed; }
            set
            {
                // The Entity check matters only if Entity is null, because both constructors
                // supply one.
                if (Entity != null && !Equals(Entity.VoyClosed, value))
                {
                    Entity.VoyClosed = value;
                    RaisePropertyChanged(() => VoyClosed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageCodeMaintainerResponse.VoyCodes"/>
        /// </summary>
        public string VoyCodes
        {
            // VoyCodes is held as a single string, and any change to its text counts as a change.
            get { return Entity?.VoyCodes; }
            set
            {
                if (Entity != null && !Equals(Entity.VoyCodes, value))
                {
                    Entity.VoyCodes = value;
                    RaisePropertyChanged(() => VoyCodes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageCodeMaintainerResponse.VoyCompleted"/>
        /// </summary>
        public string VoyCompleted
        {
            get { return Entity?.VoyCompleted; }
            set
            {
                if (Entity != null && !Equals(Entity.VoyCompleted, value))
                {
                    Entity.VoyCompleted = value;
                    RaisePropertyChanged(() => VoyCompleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageCodeMaintainerResponse.VoyEndDate"/>
        /// </summary>
        public DateTime? VoyEndDate
        {
            // Null here means no end date is held, as well as the case with no entity.
            get { return Entity?.VoyEndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.VoyEndDate, value))
                {
                    Entity.VoyEndDate = value;
                    RaisePropertyChanged(() => VoyEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageCodeMaintainerResponse.VoyStartDate"/>
        /// </summary>
        public DateTime VoyStartDate
        {
            // VoyStartDate is not nullable, so it reads DateTime.MinValue when there is no entity.
            get { return Entity != null ? Entity.VoyStartDate : default(DateTime); }
            set
            {
                // DateTime equality ignores Kind, so a value differing only in Kind is not written
                // and does not mark the record dirty.
                if (Entity != null && !Equals(Entity.VoyStartDate, value))
                {
                    Entity.VoyStartDate = value;
                    RaisePropertyChanged(() => VoyStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageCodeMaintainerResponse.VoyType"/>
        /// </summary>
        public string VoyType
        {
            // VoyType forwards to the entity like the other string fields.
            get { return Entity?.VoyType; }
            set
            {
                if (Entity != null && !Equals(Entity.VoyType, value))
                {
                    Entity.VoyType = value;
                    RaisePropertyChanged(() => VoyType);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
