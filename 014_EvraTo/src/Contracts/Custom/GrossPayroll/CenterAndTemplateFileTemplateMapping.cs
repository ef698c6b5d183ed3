/*
 * Pairs a CenterId with AbtId, PdtId and PbfId, and holds a bank file's name and content. The
 * content is a byte array stored by reference, not copied.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CenterAndTemplateFileTemplateMapping
    {
        public string CenterId { get; set; }
        public string AbtId { get; set; }
        public string PdtId { get; set; }
        public string PbfId { get; set; }

        public string BankFileName { get; set; }
        public byte[] AttachmentInByteArray { get; set; }
    }
}
