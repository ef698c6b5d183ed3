/*
 * Groups one vessel management detail entity, its lookup collections and its management company
 * entity into a single data contract, so all of them are sent together as one serialized object.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.DomainContracts
{
    /// <summary>
    /// No DataMember sets a Name or Order, so the serializer uses each property name as written;
    /// renaming a property changes the serialized shape that callers see.
    /// </summary>
    [DataContract]
    public class VesselManagementContract
    {
        [DataMember] public VesselManagementDetailEntity VesselManagementDetail { get; set; }
        [DataMember] public EntityCollection<VesselOfficeTypeEntity> AvailableServices { get; set; }
        [DataMember] public EntityCollection<VesselResponsibilityTypeEntity> AvailableResponsibilities { get; set; }
        [DataMember] public EntityCollection<VesselManagementOfficeTypeEntity> ManagementTypes { get; set; }
        [DataMember] public VessaccompEntity ManagementCompany { get; set; }
    }
}
