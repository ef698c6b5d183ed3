/*
 * One signature area on a contract template: page, Height, Width, X, Y and SignerType, all
 * integers, plus a cancellation flag and IDs.
 */
namespace EvraTo.Contracts.DtoClasses.CrewContractTemplateMainTypes
{
    public class CrewContractTemplateSignatureMap
    {
        public int Height { get; set; }
        public bool IsCancelled { get; set; }
        public int Page { get; set; }
        /// <summary>
        /// A plain int rather than an enum, so its allowed values are not enforced here.
        /// </summary>
        public int SignerType { get; set; }
        public string TemplateId { get; set; }
        public string TemplateSignatureMapId { get; set; }
        public int Width { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
    }
}
