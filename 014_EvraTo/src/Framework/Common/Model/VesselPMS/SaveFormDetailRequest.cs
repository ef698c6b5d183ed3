/*
 * Wraps a FormDetail to save, together with a RefetchAfterSave flag.
 */
namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class SaveFormDetailRequest
    {
        public EvraTo.Contracts.Custom.Common.FormDetail FormDetailRequest { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
