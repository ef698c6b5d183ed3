/*
 * Exposes the business establishment address of a vessel management basic info detail (first
 * address line, town, post code and country name) as bindable properties over the wrapped entity.
 * All four follow one pattern. The getter yields null when no entity is held. The setter writes
 * through only on a real change, then raises that property's notification and calls
 * AddConditionalIsDirty. The type keeps no other state, so the entity is the only store for these
 * values.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel management basic info detail, as its views show and edit it.
    /// </summary>
    public class VesselManagementBasicInfoDetailViewModel : BaseEntityWrapper<VesselManagementBasicInfoDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument and forwards both flags. Their defaults are
        /// true, so a caller that omits them passes true for both.
        /// </summary>
        public VesselManagementBasicInfoDetailViewModel(VesselManagementBasicInfoDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselManagementBasicInfoDetail.BusinessEstablishmentAddress1"/>
        /// </summary>
        public string BusinessEstablishmentAddress1
        {
            get { return Entity != null ? Entity.BusinessEstablishmentAddress1 : default(string); }
            set
            {
                // The entity is written before the notification is raised, so a handler that reads
                // BusinessEstablishmentAddress1 sees the new value. With no entity the assignment
                // is dropped without notice.
                if (Entity != null && !Equals(Entity.BusinessEstablishmentAddress1, value))
                {
                    Entity.BusinessEstablishmentAddress1 = value;
                    RaisePropertyChanged(() => BusinessEstablishmentAddress1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselManagementBasicInfoDetail.BusinessEstablishmentTown"/>
        /// </summary>
        public string BusinessEstablishmentTown
        {
            get { return Entity != null ? Entity.BusinessEstablishmentTown : default(string); }
            set
            {
                // String equality here is ordinal and case-sensitive. Changing "abc" to "ABC"
                // counts as a change and notifies, while assigning "abc" again returns without
                // notifying.
                if (Entity != null && !Equals(Entity.BusinessEstablishmentTown, value))
                {
                    Entity.BusinessEstablishmentTown = value;
                    RaisePropertyChanged(() => BusinessEstablishmentTown);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselManagementBasicInfoDetail.BusinessEstablishmentPostCode"/>
        /// </summary>
        public string BusinessEstablishmentPostCode
        {
            get { return Entity != null ? Entity.BusinessEstablishmentPostCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BusinessEstablishmentPostCode, value))
                {
                    Entity.BusinessEstablishmentPostCode = value;
                    RaisePropertyChanged(() => BusinessEstablishmentPostCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselManagementBasicInfoDetail.BusinessEstablishmentCountryName"/>
        /// </summary>
        public string BusinessEstablishmentCountryName
        {
            get { return Entity != null ? Entity.BusinessEstablishmentCountryName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BusinessEstablishmentCountryName, value))
                {
                    Entity.BusinessEstablishmentCountryName = value;
                    RaisePropertyChanged(() => BusinessEstablishmentCountryName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
