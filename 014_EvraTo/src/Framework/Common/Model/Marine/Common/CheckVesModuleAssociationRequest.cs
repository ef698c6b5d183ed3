/*
 * Request naming a vessel, an association lookup id, and the selected item's id and table name.
 */
namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class CheckVesModuleAssociationRequest
    {
        public string VesselId { get; set; }
        public string VlkIdAssociation { get; set; }
        public string SelectedItemId { get; set; }
        public string SelectedItemTableName { get; set; }
    }
}
