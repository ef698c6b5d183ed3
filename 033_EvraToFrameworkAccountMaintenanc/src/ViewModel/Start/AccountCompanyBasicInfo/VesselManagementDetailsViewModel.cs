/*
 * Shows the business establishment details of a vessel management entity. Refresh fetches the
 * detail by WelnerenId and wraps it in SelectedVesselManagementBasicInfo. The setter of that
 * property recomputes three flags that tell whether the address, the town or post code, and the
 * country are present. Reset and a blank id both clear the selection, which sets all three flags
 * to false.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyBasicInfo
{
    public class VesselManagementDetailsViewModel : BaseDetailsViewModel<AccountVesselManagementDetailViewModel>
    {
        private VesselManagementBasicInfoDetailWrapper _selectedVesselManagementBasicInfo;

        private bool _isCompanyAddressAvailable;
        private bool _isCompanyTownOrZipAvailable;
        private bool _isCountryAvailable;

        public VesselManagementBasicInfoDetailWrapper SelectedVesselManagementBasicInfo
        {
            get
            {
                return _selectedVesselManagementBasicInfo;
            }

            internal set
            {
                // The flags are recomputed only when Set reports a change. For example, a wrapper
                // with a null town but a post code gives IsCompanyTownOrZipAvailable true, and a
                // null wrapper gives false for all three. The checks compare against null only, so
                // an empty string still counts as available.
                if (Set(ref _selectedVesselManagementBasicInfo, value))
                {
                    
                    
                    IsCompanyAddressAvailable = _selectedVesselManagementBasicInfo != null && _selectedVesselManagementBasicInfo.BusinessEstablishmentAddress1 != null;
                    IsCompanyTownOrZipAvailable = _selectedVesselManagementBasicInfo != null && (_selectedVesselManagementBasicInfo.BusinessEstablishmentTown != null || _selectedVesselManagementBasicInfo.BusinessEstablishmentPostCode !=null);
                    IsCountryAvailable = _selectedVesselManagementBasicInfo != null && _selectedVesselManagementBasicInfo.BusinessEstablishmentCountryName != null;

                }
            }
        }

        public bool IsCompanyAddressAvailable
        {
            get
            {
                return _isCompanyAddressAvailable;
            }
            set
            {
                Set(ref _isCompanyAddressAvailable, value);
            }
        }

        public bool IsCompanyTownOrZipAvailable
        {
            get
            {
                return _isCompanyTownOrZipAvailable;
            }
            set
            {
                Set(ref _isCompanyTownOrZipAvailable, value);
            }
        }

        public bool IsCountryAvailable
        {
            get
            {
                return _isCountryAvailable;
            }
            set
            {
                Set(ref _isCountryAvailable, value);
            }
        }

        public VesselManagementDetailsViewModel(INavigationContext context) : base (context)
        {
            IsVisible = true;
        }

        protected override void Reset()
        {
            // The wrapper is cleaned up and then cleared through the property rather than the
            // field, so the flags are reset along with it.
            if(_selectedVesselManagementBasicInfo != null)
            {
                _selectedVesselManagementBasicInfo.Cleanup();
                SelectedVesselManagementBasicInfo = null;
            }
        }

        protected override async Task Refresh(AccountVesselManagementDetailViewModel entity, CancellationToken token)
        {
            // A blank WelnerenId clears the selection instead of fetching. In design mode a
            // non-blank id fetches nothing and the current selection stays as it was.
            if(!string.IsNullOrWhiteSpace(entity.WelnerenId))
            {
                
                var accountsDetail = default(VesselManagementBasicInfoDetail);
                
                if (!IsInDesignMode)
                {
                    // The caller's token is passed on to the service call, and whatever detail the
                    // service returns is wrapped without checks.
                    accountsDetail = await VMService.DataService.AccountsServiceCoreAPI.GetVesselMgmtBasicInfoDetail(entity.WelnerenId, token);
                    SelectedVesselManagementBasicInfo = new VesselManagementBasicInfoDetailWrapper(accountsDetail, NavigationContext);
                }
            }
            else
            {
                SelectedVesselManagementBasicInfo = null;
            }

        }

        public override void Cleanup()
        {
            // The field is cleared directly, so no change notification is raised and the three
            // flags keep their last values.
            if (_selectedVesselManagementBasicInfo != null)
            {
                _selectedVesselManagementBasicInfo = null;
            }

            base.Cleanup();
        }
    }

}
