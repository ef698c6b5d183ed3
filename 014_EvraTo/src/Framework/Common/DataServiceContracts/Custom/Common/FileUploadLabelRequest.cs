/*
 * Key and value pair for a file upload label; both are nullable strings.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Common
{
    public class FileUploadLabelRequest
    {
        public string? key { get; set; }
        public string? value { get; set; }
    }
}
