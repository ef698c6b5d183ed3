using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity WorkBasketStatisticProjectionEntity</summary>
	public class WorkBasketStatisticProjectionFields
	{
		/// <summary>Creates a new WorkBasketStatisticProjectionEntity.Label field instance</summary>
		public static EntityField2 Label { get { return (EntityField2)EntityFieldFactory.Create(WorkBasketStatisticProjectionFieldIndex.Label);}}		
		/// <summary>Creates a new WorkBasketStatisticProjectionEntity.StatCount field instance</summary>
		public static EntityField2 StatCount { get { return (EntityField2)EntityFieldFactory.Create(WorkBasketStatisticProjectionFieldIndex.StatCount);}}		
		/// <summary>Creates a new WorkBasketStatisticProjectionEntity.SortOrder field instance</summary>
		public static EntityField2 SortOrder { get { return (EntityField2)EntityFieldFactory.Create(WorkBasketStatisticProjectionFieldIndex.SortOrder);}}		
	}
}
