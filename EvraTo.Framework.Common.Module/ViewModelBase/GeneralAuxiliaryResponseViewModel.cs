/*
 * Wraps a GeneralAuxiliaryResponse so views can show and edit its description, code type
 * description, short code and id. Each setter compares the new value with the entity's. Only when
 * they differ does it write the value, raise the property's notice and call AddConditionalIsDirty,
 * and with no entity wrapped it does nothing.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A general auxiliary response, as its views show and edit it.
    /// </summary>
    public class GeneralAuxiliaryResponseViewModel : BaseEntityWrapper<GeneralAuxiliaryResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes isNew as false, and the entity goes to the base exactly as given.
        /// </summary>
        public GeneralAuxiliaryResponseViewModel(GeneralAuxiliaryResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes no entity to the base. While none is wrapped, each getter returns null and each
        /// setter leaves things unchanged without raising a notice.
        /// </summary>
        public GeneralAuxiliaryResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="GeneralAuxiliaryResponse.AuxiliaryDescription"/>
        /// </summary>
        public string AuxiliaryDescription
        {
            get { return Entity?.AuxiliaryDescription; }
            set
            {
                // Null equals null under static Equals, so clearing an already empty description
                // raises nothing.
                if (Entity != null && !Equals(Entity.AuxiliaryDescription, value))
                {
                    Entity.AuxiliaryDescription = value;
                    RaisePropertyChanged(() => AuxiliaryDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralAuxiliaryResponse.CodeTypeDescription"/>
        /// </summary>
        public string CodeTypeDescription
        {
            get { return Entity?.CodeTypeDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.CodeTypeDescription, value))
                {
                    Entity.CodeTypeDescription = value;
                    RaisePropertyChanged(() => CodeTypeDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralAuxiliaryResponse.ShortCode"/>
        /// </summary>
        public string ShortCode
        {
            get { return Entity?.ShortCode; }
            set
            {
                // Ordinal, case-sensitive comparison: changing a short code from "ab" to "AB" is
                // written and notified, while writing the same text again raises nothing.
                if (Entity != null && !Equals(Entity.ShortCode, value))
                {
                    Entity.ShortCode = value;
                    RaisePropertyChanged(() => ShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GeneralAuxiliaryResponse.Id"/>
        /// </summary>
        public string Id
        {
            get { return Entity != null ? Entity.Id : default(string); }
            set
            {
                // Id gets no special treatment: setting a different id writes it into the entity
                // and calls AddConditionalIsDirty just as the description fields do.
                if (Entity != null && !Equals(Entity.Id, value))
                {
                    Entity.Id = value;
                    RaisePropertyChanged(() => Id);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
