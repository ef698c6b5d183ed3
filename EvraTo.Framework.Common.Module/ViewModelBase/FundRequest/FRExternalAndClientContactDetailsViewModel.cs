/*
 * Wraps FRExternalAndClientContactDetails so that views can bind to FccName, FccId, FctId, FltId
 * and FccEmail. Every property reads from Entity and writes through to it. A setter acts only when
 * an entity is present and the value differs from the stored one. In that case it assigns the
 * entity field, raises change notification and then calls AddConditionalIsDirty. A new record can
 * be started with a freshly created, empty entity, or an existing entity can be wrapped.
 */
using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FundRequest
{
    /// <summary>
    /// A FR external and client contact details, as its views show and edit it.
    /// </summary>
    public class FRExternalAndClientContactDetailsViewModel : BaseEntityWrapper<FRExternalAndClientContactDetails>
    {
        #region Constructors

        /// <summary>
        /// Gives the base no entity. If Entity stays null, every getter returns null and every
        /// setter does nothing.
        /// </summary>
        public FRExternalAndClientContactDetailsViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing entity. It passes false to the base where the new-record constructor
        /// passes true together with a new FRExternalAndClientContactDetails.
        /// </summary>
        public FRExternalAndClientContactDetailsViewModel(FRExternalAndClientContactDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public FRExternalAndClientContactDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new FRExternalAndClientContactDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FRExternalAndClientContactDetails.FccName"/>
        /// </summary>
        public string FccName
        {
            // The null-conditional form gives the same result as the ternary used by the other
            // getters: null when there is no entity.
            get { return Entity?.FccName; }
            set
            {
                // Strings compare by value, so retyping the same name causes no write. An empty
                // string and null count as different, so clearing a field to empty is a change.
                if (Entity != null && !Equals(Entity.FccName, value))
                {
                    Entity.FccName = value;
                    RaisePropertyChanged(() => FccName);
                    // Called only after a real change, so an unchanged value never reaches
                    // AddConditionalIsDirty.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FRExternalAndClientContactDetails.FccId"/>
        /// </summary>
        public string FccId
        {
            get { return Entity != null ? Entity.FccId : default(string); }
            set
            {
                // Same guard as FccName. Without an entity the assignment is dropped and nothing
                // is raised.
                if (Entity != null && !Equals(Entity.FccId, value))
                {
                    Entity.FccId = value;
                    RaisePropertyChanged(() => FccId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FRExternalAndClientContactDetails.FctId"/>
        /// </summary>
        public string FctId
        {
            get { return Entity != null ? Entity.FctId : default(string); }
            set
            {
                // Same write-through rule: only a differing value with an entity present is
                // stored, notified and passed on to AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.FctId, value))
                {
                    Entity.FctId = value;
                    RaisePropertyChanged(() => FctId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FRExternalAndClientContactDetails.FltId"/>
        /// </summary>
        public string FltId
        {
            get { return Entity != null ? Entity.FltId : default(string); }
            set
            {
                // Same rule as FctId. Null and empty string are distinct values here.
                if (Entity != null && !Equals(Entity.FltId, value))
                {
                    Entity.FltId = value;
                    RaisePropertyChanged(() => FltId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FRExternalAndClientContactDetails.FccEmail"/>
        /// </summary>
        public string FccEmail
        {
            get { return Entity != null ? Entity.FccEmail : default(string); }
            set
            {
                // The address is stored exactly as given, since this setter applies no format
                // check.
                if (Entity != null && !Equals(Entity.FccEmail, value))
                {
                    Entity.FccEmail = value;
                    RaisePropertyChanged(() => FccEmail);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
