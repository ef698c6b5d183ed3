using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.MakerMaintainer
{
    public class MakerInformation
    {
        public List<MakerSupplierDetail> SupplierDetail { get; set; }
        public List<MakerModelDetail> ModelDetail { get; set; }
        public List<MakerDesignerDetail> DesignerDetail { get; set; }
    }
}
