/*
 * Fleet name and client id strings, with a nullable IsActive that can be left null.
 */
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.Model.VesselSharedService
{
   public class GetClientFleetsRequest
   {
       public string FleetName { get; set; }

       public string ClientId { get; set; }

       public bool? IsActive { get; set; }
    }
}
