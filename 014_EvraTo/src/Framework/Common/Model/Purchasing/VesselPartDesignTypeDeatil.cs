/*
 * Pairs an EdtId with its EdtDesignType text; nested in VesparticularDetails.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class VesselPartDesignTypeDeatil
    {
        public string EdtId { get; set; }
        public string EdtDesignType { get; set; }
    }
}
