/*
 * Groups a crew document response with its document type entity, so both can be passed around as
 * one parameter object.
 */
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Crew.Model
{
    public class CRATrackingParamter
    {
        public CrewDocumentEntityResponse CrewDocument { get; set; }
        public CrewDocumentTypeEntity CrewDocumentType { get; set; }
    }
}
