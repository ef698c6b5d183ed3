/*
 * ActivityId string with an ActiveStatus flag defaulting to false.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class UpdateGenericRAStatusRequest
    {
        public string ActivityId { get; set; }
        public bool ActiveStatus { get; set; }
    }
}
