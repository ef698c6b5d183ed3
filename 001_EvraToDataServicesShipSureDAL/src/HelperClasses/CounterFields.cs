using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the Field aliases for the fields available in the Counter entity. </summary>
	public class CounterFields
	{
		/// <summary>Gets a EntityField2 instance which represents the entityfield Counter.CtrCount</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtrCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CounterFieldIndex.CtrCount);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Counter.CtrFiller</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtrFiller { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CounterFieldIndex.CtrFiller);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Counter.CtrTable</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtrTable { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CounterFieldIndex.CtrTable);}}
		/// <summary>Gets a EntityField2 instance which represents the entityfield Counter.Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CounterFieldIndex.Rowguid);}}
	}
}
