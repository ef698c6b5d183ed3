using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the static field definitions for the <see cref="AirportCodeEntity"/> class.</summary>
	public class AirportCodeFields
	{
		#region Class Member Declarations
		/// <summary>Gets the EntityField2 object which maps onto field AicAirportName in table 'AirportCode'.</summary>
		public static EntityField2 AicAirportName { get { return (EntityField2)EntityFieldFactory.Create(AirportCodeFieldIndex.AicAirportName); } }
		/// <summary>Gets the EntityField2 object which maps onto field AicExtendedDesc in table 'AirportCode'.</summary>
		public static EntityField2 AicExtendedDesc { get { return (EntityField2)EntityFieldFactory.Create(AirportCodeFieldIndex.AicExtendedDesc); } }
		/// <summary>Gets the EntityField2 object which maps onto field AicId in table 'AirportCode'.</summary>
		public static EntityField2 AicId { get { return (EntityField2)EntityFieldFactory.Create(AirportCodeFieldIndex.AicId); } }
		/// <summary>Gets the EntityField2 object which maps onto field AicOpen in table 'AirportCode'.</summary>
		public static EntityField2 AicOpen { get { return (EntityField2)EntityFieldFactory.Create(AirportCodeFieldIndex.AicOpen); } }
		/// <summary>Gets the EntityField2 object which maps onto field AicState in table 'AirportCode'.</summary>
		public static EntityField2 AicState { get { return (EntityField2)EntityFieldFactory.Create(AirportCodeFieldIndex.AicState); } }
		/// <summary>Gets the EntityField2 object which maps onto field AicUpdatedBy in table 'AirportCode'.</summary>
		public static EntityField2 AicUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(AirportCodeFieldIndex.AicUpdatedBy); } }
		/// <summary>Gets the EntityField2 object which maps onto field AicUpdatedOn in table 'AirportCode'.</summary>
		public static EntityField2 AicUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(AirportCodeFieldIndex.AicUpdatedOn); } }
		/// <summary>Gets the EntityField2 object which maps onto field CntId in table 'AirportCode'.</summary>
		public static EntityField2 CntId { get { return (EntityField2)EntityFieldFactory.Create(AirportCodeFieldIndex.CntId); } }
		/// <summary>Gets the EntityField2 object which maps onto field Rowguid in table 'AirportCode'.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(AirportCodeFieldIndex.Rowguid); } }
	
		#endregion
	}
}
