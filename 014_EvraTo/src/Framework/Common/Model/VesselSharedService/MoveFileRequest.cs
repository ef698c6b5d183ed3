/*
 * Moves a DocMan file, given as DocManFileDetails, under the parent NewParent.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class MoveFileRequest
    {
        public EvraTo.Contracts.DtoClasses.DocManFileDetails File { get; set; }
        public string NewParent { get; set; }
    }
}
