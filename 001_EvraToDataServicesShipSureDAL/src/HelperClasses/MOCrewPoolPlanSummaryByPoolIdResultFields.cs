using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class with the field definitions which can be used to define a resultset which is targeted at a typed collection or an IDataReader.</summary>
	public class MOCrewPoolPlanSummaryByPoolIdResultFields
	{
		/// <summary>Creates a new MOCrewPoolPlanSummaryByPoolIdResultFields instance</summary>
		public MOCrewPoolPlanSummaryByPoolIdResultFields()
		{
		}


		/// <summary>Returns the field object to use for the property with name: CrewPoolCount</summary>
		public static EntityField2 CrewPoolCount { get { return (EntityField2)EntityFieldFactory.Create(MOCrewPoolPlanSummaryByPoolIdResultFieldIndex.CrewPoolCount); }}
		/// <summary>Returns the field object to use for the property with name: CrewPoolDescription</summary>
		public static EntityField2 CrewPoolDescription { get { return (EntityField2)EntityFieldFactory.Create(MOCrewPoolPlanSummaryByPoolIdResultFieldIndex.CrewPoolDescription); }}
	}
}
