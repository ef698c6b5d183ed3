/*
 * Loads one form group by its FormGroupId.
 */
namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class GetFormGroupByIdRequest
    {
        public string FormGroupId { get; set; }
    }
}
