using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GeneralLedgerAuditEventTypeEntity</summary>
	public class GeneralLedgerAuditEventTypeFields
	{
		/// <summary>Creates a new GeneralLedgerAuditEventTypeEntity.LatId field instance</summary>
		public static EntityField2 LatId
		{
			// LatId is the identifier of the audit event type; the factory gives a new field
			// instance on each read.
			get { return (EntityField2)EntityFieldFactory.Create(GeneralLedgerAuditEventTypeFieldIndex.LatId);}
		}
		/// <summary>Creates a new GeneralLedgerAuditEventTypeEntity.LatName field instance</summary>
		public static EntityField2 LatName
		{
			get { return (EntityField2)EntityFieldFactory.Create(GeneralLedgerAuditEventTypeFieldIndex.LatName);}
		}
		/// <summary>Creates a new GeneralLedgerAuditEventTypeEntity.LatUpdatedBy field instance</summary>
		public static EntityField2 LatUpdatedBy
		{
			// The table keeps only updated-by and updated-on, with no created fields, so a query
			// on when a row was created has no column here.
			get { return (EntityField2)EntityFieldFactory.Create(GeneralLedgerAuditEventTypeFieldIndex.LatUpdatedBy);}
		}
		/// <summary>Creates a new GeneralLedgerAuditEventTypeEntity.LatUpdatedOn field instance</summary>
		public static EntityField2 LatUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(GeneralLedgerAuditEventTypeFieldIndex.LatUpdatedOn);}
		}
		/// <summary>Creates a new GeneralLedgerAuditEventTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(GeneralLedgerAuditEventTypeFieldIndex.Rowguid);}
		}
	}
}
