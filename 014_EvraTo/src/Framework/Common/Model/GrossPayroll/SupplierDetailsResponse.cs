/*
 * One supplier row: a CmpId and its CmpName.
 */
namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class SupplierDetailsResponse
    {
        public string CmpId { get; set; }
        public string CmpName { get; set; }
    }
}
