/*
 * Pairs a port id with an IsActive boolean, which reads false when unset.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class ActivateDeActivatePortRequest
    {
        public string PortId { get; set; }
        public bool IsActive { get; set; }
    }
}
