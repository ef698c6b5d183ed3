/*
 * Request payload carrying an AbgId together with a file's name and its content as a string.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class ImportFinalisationFileRequest
    {
        public string AbgId { get; set; }
        public string FileContent { get; set; }
        public string FileName { get; set; }
    }
}
