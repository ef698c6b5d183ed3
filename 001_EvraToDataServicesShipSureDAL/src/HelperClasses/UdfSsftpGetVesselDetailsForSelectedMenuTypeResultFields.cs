using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines some static utility methods and constant field values for more convenient usage of the fields of the Resultset 'UdfSsftpGetVesselDetailsForSelectedMenuTypeResultFields'.</summary>
	public class UdfSsftpGetVesselDetailsForSelectedMenuTypeResultFields
	{
		#region Class Property Declarations
		/// <summary>Gets the EntityField2 object for the Resultset Field 'VesselId'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UdfSsftpGetVesselDetailsForSelectedMenuTypeResultFieldIndex.VesselId);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'VesselName'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UdfSsftpGetVesselDetailsForSelectedMenuTypeResultFieldIndex.VesselName);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'VesselTypeDescription'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselTypeDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UdfSsftpGetVesselDetailsForSelectedMenuTypeResultFieldIndex.VesselTypeDescription);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'VesselBuiltDate'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselBuiltDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UdfSsftpGetVesselDetailsForSelectedMenuTypeResultFieldIndex.VesselBuiltDate);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'IsNextPositionAvailable'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsNextPositionAvailable { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UdfSsftpGetVesselDetailsForSelectedMenuTypeResultFieldIndex.IsNextPositionAvailable);}}
		#endregion

	}
}
