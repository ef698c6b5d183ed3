/*
 * Plain data holder grouping an AcccompanyEntity field with string company id, short name, status
 * and management type, plus a collection of bank detail entities.
 */
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.Framework.AccountMaintenance.Model
{
    public class Accounts
    {
        public AcccompanyEntity AccCmpEntity;
        public string CoyId { get; set; }
        public string ShortName { get; set; }
        public string Status { get; set; }
        public string ManagementType { get; set; }
        public EntityCollection<BankDetailEntity> BankDetails { get; set; }
    }
}
