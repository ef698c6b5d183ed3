/*
 * Describes one company by CmpId with its name, address, telephone, email, fax and CntName, all
 * strings that are null until assigned.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class DefaultFreightCarrierResponse
    {
        public string CmpId { get; set; }
        public string CmpName { get; set; }
        public string CmpAddress { get; set; }
        public string CmpTelephone { get; set; }
        public string CmpEmail { get; set; }
        public string CmpFax { get; set; }
        public string CntName { get; set; }
    }
}
