/*
 * Adds a string DmfId to the members it inherits from BasePagedRequest.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    using EvraTo.Framework.Common.Model.BaseContracts;

    public class DocumentManagerReadFileRequest :BasePagedRequest
    {
        public string DmfId { get; set; }
    }
}
