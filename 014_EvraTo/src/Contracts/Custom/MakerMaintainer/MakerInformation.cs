/*
 * One maker's identifier and name with three lists, of supplier, model and designer details; each
 * list is null unless assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.MakerMaintainer
{
    public class MakerInformation
    {
        public string MakerId { get; set; }
        public string MakerName { get; set; }
        public List<MakerSupplierDetail> SupplierDetail { get; set; }
        public List<MakerModelDetail> ModelDetail { get; set; }
        public List<MakerDesignerDetail> DesignerDetail { get; set; }
    }
}
