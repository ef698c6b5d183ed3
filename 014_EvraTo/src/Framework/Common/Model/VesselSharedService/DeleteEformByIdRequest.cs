/*
 * Holds the same two string fields as the copy request: a history id and a user name.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class DeleteEformByIdRequest
    {
        public string EformHistoryId { get; set; }
        public string UserName { get; set; }
    }
}
