/*
 * Pairs a payscale template description with the template's string identifier.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CheckPaysacleTmpltDescExistsRequest
    {
        public string PayscaleTemplateDescription { get; set; }
        public string PayscaleTemplateId { get; set; }
    }
}
