/*
 * Save payload wrapping a PortDetails record; RefetchAfterSave is false unless set.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class SavePortDetailRequest
    {
        public PortDetails PortDetail { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
