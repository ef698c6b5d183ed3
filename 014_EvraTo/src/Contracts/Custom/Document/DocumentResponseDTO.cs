namespace EvraTo.Contracts.Custom.Document
{
    public class DocumentResponseDTO
    {
        public string FileName { get; set; }
    }
}
