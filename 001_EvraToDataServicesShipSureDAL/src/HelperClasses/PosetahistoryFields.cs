using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Provides the EntityField2 instances which represent the fields of the Posetahistory entity.</summary>
	public class PosetahistoryFields
	{
		/// <summary>Creates a new EntityField2 instance for the PehDate field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 PehDate { get { return (EntityField2)EntityFieldFactory.Create(PosetahistoryFieldIndex.PehDate);}}
		/// <summary>Creates a new EntityField2 instance for the PehId field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 PehId { get { return (EntityField2)EntityFieldFactory.Create(PosetahistoryFieldIndex.PehId);}}
		/// <summary>Creates a new EntityField2 instance for the PehUpdatedBy field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 PehUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PosetahistoryFieldIndex.PehUpdatedBy);}}
		/// <summary>Creates a new EntityField2 instance for the PehUpdatedOn field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 PehUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PosetahistoryFieldIndex.PehUpdatedOn);}}
		/// <summary>Creates a new EntityField2 instance for the PosId field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 PosId { get { return (EntityField2)EntityFieldFactory.Create(PosetahistoryFieldIndex.PosId);}}
		/// <summary>Creates a new EntityField2 instance for the Rowguid field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PosetahistoryFieldIndex.Rowguid);}}
	}
}
