/*
 * Carries one string, FolderId, which starts null until a caller sets it.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    using EvraTo.Framework.Common.Model.BaseContracts;

    public class DocumentManagerFolderDetailsRequest

    {
        public string FolderId { get; set; }
    }
}
