/*
 * Carries only a file name, the single value this response holds.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class DocumentResponseDTO
    {
        public string FileName { get; set; }
    }
}
