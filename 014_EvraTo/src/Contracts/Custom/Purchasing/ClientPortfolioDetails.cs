/*
 * Pairs display strings with their matching identifier strings, such as spare part type and
 * consumable quality, plus an owner and an attribute value.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class ClientPortFolioDetails
    {

        public string WelnerenOwner { get; set; }
        public string SparePartType { get; set; }
        public string SparePartTypeId { get; set; }
        public string ConsumableQuality { get; set; }
        public string ConsumableQualityId { get; set; }
        public string CpfAttribute { get; set; }
    }
}
