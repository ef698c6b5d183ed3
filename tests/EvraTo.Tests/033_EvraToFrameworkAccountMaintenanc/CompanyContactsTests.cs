/*
 * Builds a vessel management whose one responsibility, for user U1, is already marked deleted,
 * then wraps it in a contacts collection. A new contact created for the same user and passed to
 * Update must join the entity's responsibilities as its own entry. It must not be folded into the
 * deleted one, so both reach the save.
 */
using System.Linq;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyContacts;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// An accounting company's additional contacts: a contact added to a vessel management goes
    /// into the management's responsibilities that the save sends.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CompanyContactsTests
    {
        [Fact]
        public void AContactRemovedAndAddedAgain_IsKeptForTheSave()
        {
            // Every request gets 404, and the test relies on no API answer.
            using (new LocalApi(r => System.Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var entity = new AccountVesselManagementDetail { WelnerenId = "W1" };
                entity.VesselResponsibilityServices.Add(new AccountVesselResponsibilityServiceDetail { VrsId = "R1", UsrId = "U1", VrsDeleted = true });
                var management = new AccountMaintenanceVesselManagementDetailEntityViewModel(entity, NavigationContext.DesignContext(), null, null);
                var contacts = new AccountCompanyContactsCollection(NavigationContext.DesignContext(), management, new string[0]);

                // Create returns a wider type, so the cast gives access to UsrId.
                var again = (AccountMaintenanceVesselResponsibilityServiceEntityViewModel)contacts.Create();
                again.UsrId = "U1";
                contacts.Update(again);
                Assert.Contains(again.Entity, entity.VesselResponsibilityServices);
                // The deleted entry keeps true and the new one is false, in that order, so Update
                // appends the contact rather than reusing the deleted entry.
                Assert.Equal(new bool?[] { true, false }, entity.VesselResponsibilityServices.Select(s => s.VrsDeleted));
            }
        }
    }
}
