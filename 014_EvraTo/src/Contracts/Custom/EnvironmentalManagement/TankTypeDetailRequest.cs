/*
 * Selects tank types by id, with IsIOPPRequired defaulting to false.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class TankTypeDetailRequest
    {
        public bool IsIOPPRequired { get; set; }
        public string TankTypeId { get; set; }
    }
}
