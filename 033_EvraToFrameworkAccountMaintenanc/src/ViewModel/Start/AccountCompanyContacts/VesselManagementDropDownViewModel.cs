/*
 * Wraps a vessel management detail for use as a drop-down item: it gives a "vessel - office type"
 * label and loads the entry's responsibility-service contacts on demand. Loaded rows are appended
 * to the wrapped entity's responsibilities collection. The raw service list is returned only when
 * a load actually runs.
 */
using System;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using System.Threading.Tasks;
using System.Collections.Generic;
using EvraTo.Contracts.Common;
using System.Linq;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyContacts
{
    public class VesselManagementDropDownViewModel: BaseWrapper<AccountMaintenanceVesselManagementDetailEntityViewModel>
    {
        public VesselManagementDropDownViewModel(AccountMaintenanceVesselManagementDetailEntityViewModel entity, INavigationContext context):base(entity, context)
        {

        }

        private bool _isLoaded;

        public string DisplayNameForVesselManagement
        {
            get
            {
                // For example, vessel "Alpha" with office type "Tech" displays as "Alpha - Tech".
                return $"{Entity.Vessel.VesName} - {Entity.VesselManagementOfficeType.VmoDesc}";
            }
        }

        public async Task<List<AccountVesselResponsibilityServiceDetail>> GetNewVesselManagementContacts()
        {
            // Loads when never loaded or when the collection is still empty, so an empty result is
            // fetched again on every call.
            if (!_isLoaded || !Entity.VesselManagementResponsibilities.Any())
            {
                // Releases the previous request's token before a new one is created for this call.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
              
                AddIsBusy();
                List<AccountVesselResponsibilityServiceDetail> vesselManagementContactRelations = null;
                try
                {

                    vesselManagementContactRelations =await VMService.DataService.AccountsServiceCoreAPI.GetVesRespServiceByMgmtId(Entity.WelnerenId, token);

                    // A null service reply is treated as no contacts, so the projection below
                    // never sees null.
                    if (vesselManagementContactRelations == null)
                    {
                        vesselManagementContactRelations = new List<AccountVesselResponsibilityServiceDetail>();
                    }

                    var responsibilities = vesselManagementContactRelations
                        .Select(respServiceEntity => new AccountMaintenanceVesselResponsibilityServiceEntityViewModel(respServiceEntity, NavigationContext)).ToList();
                  
                    // Appends rather than replaces; the guard above keeps the items from being
                    // added twice.
                    Entity.VesselManagementResponsibilities.AddRange(responsibilities);
                }
                catch (Exception)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // Set even if the call failed; the empty collection still allows a retry next
                // time.
                _isLoaded = true;
                return vesselManagementContactRelations;
            }

            // Already loaded with items: null means nothing new was fetched.
            return null;
        }
    }
    
}
