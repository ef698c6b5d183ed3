/*
 * Exposes a port company detail entity to bindable views. Each property reads through to the
 * wrapped entity. On a real change it writes the new value back, raises change notification, then
 * calls AddConditionalIsDirty. With no entity, reads give the type's default and writes are
 * dropped.
 */
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A port company detail, as its views show and edit it.
    /// </summary>
    public class PortCompanyDetailViewModel : BaseEntityWrapper<PortCompanyDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument; isStartMarkingDirty and showDeleteConfirmation
        /// go straight through to the base.
        /// </summary>
        public PortCompanyDetailViewModel(PortCompanyDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes no entity to the base, so the accessors' null checks cover the case where none is
        /// present.
        /// </summary>
        public PortCompanyDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PortCompanyDetail.CmpId"/>
        /// </summary>
        public string CmpId
        {
            get { return Entity != null ? Entity.CmpId : default(string); }
            set
            {
                // Equals compares strings by value, so assigning the same text again raises
                // nothing and skips the dirty step; the comparison is case-sensitive, so "A1"
                // after "a1" counts as a change.
                if (Entity != null && !Equals(Entity.CmpId, value))
                {
                    Entity.CmpId = value;
                    RaisePropertyChanged(() => CmpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCompanyDetail.CompanyDetail"/>
        /// </summary>
        public SearchCompanyMasterResponse CompanyDetail
        {
            get { return Entity != null ? Entity.CompanyDetail : default(SearchCompanyMasterResponse); }
            set
            {
                // Equals uses the response type's own equality, which is reference identity unless
                // that type overrides it; an equal instance is treated as no change.
                if (Entity != null && !Equals(Entity.CompanyDetail, value))
                {
                    Entity.CompanyDetail = value;
                    RaisePropertyChanged(() => CompanyDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCompanyDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
