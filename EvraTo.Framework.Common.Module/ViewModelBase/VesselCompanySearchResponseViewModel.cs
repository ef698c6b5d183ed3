/*
 * Exposes a vessel company search response to data-bound views as five string properties that read
 * from and write to the wrapped entity. Every getter returns null when there is no entity. Every
 * setter ignores the write when there is no entity or the value is unchanged. Otherwise it updates
 * the entity, raises that property's change notification and then calls AddConditionalIsDirty, in
 * that order.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel company search response, as its views show and edit it.
    /// </summary>
    public class VesselCompanySearchResponseViewModel : BaseEntityWrapper<VesselCompanySearchResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument, where the new-record constructor of
        /// VesselDeliveryFeedbackDetailRequestViewModel passes true, and forwards the dirty-marking
        /// and delete-confirmation flags unchanged.
        /// </summary>
        public VesselCompanySearchResponseViewModel(VesselCompanySearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Supplies no entity of its own, so the accessors must cope with Entity being absent; they
        /// return null and drop writes in that case.
        /// </summary>
        public VesselCompanySearchResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselCompanySearchResponse.AuxCode"/>
        /// </summary>
        public string AuxCode
        {
            get { return Entity != null ? Entity.AuxCode : default(string); }
            set
            {
                // The static object.Equals compares strings by value and treats two nulls as
                // equal, so writing the current value again raises no notification and leaves the
                // dirty state alone.
                if (Entity != null && !Equals(Entity.AuxCode, value))
                {
                    Entity.AuxCode = value;
                    RaisePropertyChanged(() => AuxCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCompanySearchResponse.CompanyCoyId"/>
        /// </summary>
        public string CompanyCoyId
        {
            get { return Entity != null ? Entity.CompanyCoyId : default(string); }
            set
            {
                // String comparison here is ordinal and case-sensitive: changing "abc" to "ABC"
                // counts as a change.
                if (Entity != null && !Equals(Entity.CompanyCoyId, value))
                {
                    Entity.CompanyCoyId = value;
                    RaisePropertyChanged(() => CompanyCoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCompanySearchResponse.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCompanySearchResponse.VesselCompanyName"/>
        /// </summary>
        public string VesselCompanyName
        {
            get { return Entity != null ? Entity.VesselCompanyName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselCompanyName, value))
                {
                    Entity.VesselCompanyName = value;
                    RaisePropertyChanged(() => VesselCompanyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCompanySearchResponse.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                // A null name and an empty one are different values, so replacing null with ""
                // marks the record changed.
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
