using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity AuditEventEntity</summary>
	public class AuditEventFields
	{
		/// <summary>Creates a new AuditEventEntity.AeDescription field instance</summary>
		public static EntityField2 AeDescription
		{
			// The field comes from the factory through AuditEventFieldIndex; a new object is made
			// on each read.
			get { return (EntityField2)EntityFieldFactory.Create(AuditEventFieldIndex.AeDescription);}
		}

		/// <summary>Creates a new AuditEventEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(AuditEventFieldIndex.Rowguid);}
		}

	}
}
