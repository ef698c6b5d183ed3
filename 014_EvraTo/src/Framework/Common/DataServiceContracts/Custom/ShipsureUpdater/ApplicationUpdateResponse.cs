/*
 * Carries the outcome of an application update: version, file name and path, flags for existence,
 * error and success, an error text, and the update file's content as bytes.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.ShipsureUpdater
{
    public class ApplicationUpdateResponse
    {
        public string UpdateVersion { get; set; }
        public string FileName { get; set; }
        public bool IsFileExist { get; set; }
        public bool IsError { get; set; }
        public string Error { get; set; }
        public bool IsSuccess { get; set; }
        public byte[] UpdateFileStream { get; set; }
        public string ClientUpdateFilePath { get; set; }
    }
}
