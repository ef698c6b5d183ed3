using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class with the field definitions which can be used to define a resultset which is targeted at a typed collection or an IDataReader.</summary>
	public class MODigitalPresenceSummaryByPoolIdResultFields
	{
		/// <summary>Creates a new MODigitalPresenceSummaryByPoolIdResultFields instance</summary>
		public MODigitalPresenceSummaryByPoolIdResultFields()
		{
		}


		/// <summary>Returns the field object to use for the property with name: TotalCrewCount</summary>
		public static EntityField2 TotalCrewCount { get { return (EntityField2)EntityFieldFactory.Create(MODigitalPresenceSummaryByPoolIdResultFieldIndex.TotalCrewCount); }}
		/// <summary>Returns the field object to use for the property with name: MobileCrewCount</summary>
		public static EntityField2 MobileCrewCount { get { return (EntityField2)EntityFieldFactory.Create(MODigitalPresenceSummaryByPoolIdResultFieldIndex.MobileCrewCount); }}
		/// <summary>Returns the field object to use for the property with name: NoMobileCrewCount</summary>
		public static EntityField2 NoMobileCrewCount { get { return (EntityField2)EntityFieldFactory.Create(MODigitalPresenceSummaryByPoolIdResultFieldIndex.NoMobileCrewCount); }}
	}
}
