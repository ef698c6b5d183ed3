using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which is used for providing the fields of CrewPlanningCellDetailsForVesselRankProjection.</summary>
	public class CrewPlanningCellDetailsForVesselRankProjectionFields
	{
		/// <summary>Creates a new EntityField2 object for the CrewPoolId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPoolId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPlanningCellDetailsForVesselRankProjectionFieldIndex.CrewPoolId);}}
		/// <summary>Creates a new EntityField2 object for the CrewPoolDesc field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPoolDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPlanningCellDetailsForVesselRankProjectionFieldIndex.CrewPoolDesc);}}
		/// <summary>Creates a new EntityField2 object for the CrewPoolType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPoolType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPlanningCellDetailsForVesselRankProjectionFieldIndex.CrewPoolType);}}
		/// <summary>Creates a new EntityField2 object for the CrewPoolTypeDesc field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPoolTypeDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPlanningCellDetailsForVesselRankProjectionFieldIndex.CrewPoolTypeDesc);}}
	}
}
