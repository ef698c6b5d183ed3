/*
 * Describes one component linked through a DatId record: its PtrId, name, code, model type and
 * maker id and name.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PMSLibrary
{
    public class DocManLinkedPMSLibraryComponentDetailResponse
    {
        public string DatId { get; set; }

        public string ComponentName { get; set; }
        public string PtrId { get; set; }

        public string ComponentCode { get; set; }

        public string ModelType { get; set; }

        public string MakerId { get; set; }

        public string MakerName { get; set; }
    }
}
