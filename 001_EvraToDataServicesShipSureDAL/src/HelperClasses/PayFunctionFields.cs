using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PayFunctionEntity</summary>
	public class PayFunctionFields
	{
		/// <summary>Creates a new PayFunctionEntity.PafDesc field instance</summary>
		public static EntityField2 PafDesc { get { return (EntityField2)EntityFieldFactory.Create(PayFunctionFieldIndex.PafDesc);}}
		/// <summary>Creates a new PayFunctionEntity.PafId field instance</summary>
		public static EntityField2 PafId { get { return (EntityField2)EntityFieldFactory.Create(PayFunctionFieldIndex.PafId);}}
		/// <summary>Creates a new PayFunctionEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PayFunctionFieldIndex.Rowguid);}}
	}
}
