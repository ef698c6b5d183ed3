/*
 * PttId and CbtId strings that select condition values for a CBM task.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetCbmTaskConditionValuesRequest
    {
        public string PttId { get; set; }
        public string CbtId { get; set; }
    }
}
