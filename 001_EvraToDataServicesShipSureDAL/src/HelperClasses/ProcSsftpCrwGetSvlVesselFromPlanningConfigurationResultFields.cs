using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>
	/// An EntityFieldCollection for the entity ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResult. 
	///</summary>
	public class ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultFields
	{
		/// <summary>CTor</summary>
		public ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultFields() { }

		/// <summary>Gets the EntityField2 object for the Id field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 Id { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultFieldIndex.Id);}}
		/// <summary>Gets the EntityField2 object for the VesId field.</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultFieldIndex.VesId);}}
	}
}
