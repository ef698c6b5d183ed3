using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class with the field definitions which can be used to define a resultset which is targeted at a typed collection or an IDataReader.</summary>
	public class MOCrewSignOnOffCountByPoolIdResultFields
	{
		/// <summary>Creates a new MOCrewSignOnOffCountByPoolIdResultFields instance</summary>
		public MOCrewSignOnOffCountByPoolIdResultFields()
		{
		}


		/// <summary>Returns the field object to use for the property with name: Month</summary>
		public static EntityField2 Month { get { return (EntityField2)EntityFieldFactory.Create(MOCrewSignOnOffCountByPoolIdResultFieldIndex.Month); }}
		/// <summary>Returns the field object to use for the property with name: MonthShort</summary>
		public static EntityField2 MonthShort { get { return (EntityField2)EntityFieldFactory.Create(MOCrewSignOnOffCountByPoolIdResultFieldIndex.MonthShort); }}
		/// <summary>Returns the field object to use for the property with name: SignOff</summary>
		public static EntityField2 SignOff { get { return (EntityField2)EntityFieldFactory.Create(MOCrewSignOnOffCountByPoolIdResultFieldIndex.SignOff); }}
		/// <summary>Returns the field object to use for the property with name: SignOn</summary>
		public static EntityField2 SignOn { get { return (EntityField2)EntityFieldFactory.Create(MOCrewSignOnOffCountByPoolIdResultFieldIndex.SignOn); }}
		/// <summary>Returns the field object to use for the property with name: Date</summary>
		public static EntityField2 Date { get { return (EntityField2)EntityFieldFactory.Create(MOCrewSignOnOffCountByPoolIdResultFieldIndex.Date); }}
		/// <summary>Returns the field object to use for the property with name: Planned</summary>
		public static EntityField2 Planned { get { return (EntityField2)EntityFieldFactory.Create(MOCrewSignOnOffCountByPoolIdResultFieldIndex.Planned); }}
	}
}
