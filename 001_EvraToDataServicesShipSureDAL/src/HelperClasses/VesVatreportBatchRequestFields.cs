using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesVatreportBatchRequestEntity</summary>
	public class VesVatreportBatchRequestFields
	{
		/// <summary>Creates a new VesVatreportBatchRequestEntity.FnlId field instance</summary>
		public static EntityField2 FnlId
		{
			// Each getter asks EntityFieldFactory for a new EntityField2 built for the matching
			// VesVatreportBatchRequestFieldIndex entry, so nothing is cached between calls.
			get { return (EntityField2)EntityFieldFactory.Create(VesVatreportBatchRequestFieldIndex.FnlId);}
		}
		
		/// <summary>Creates a new VesVatreportBatchRequestEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesVatreportBatchRequestFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new VesVatreportBatchRequestEntity.VvrAccounts field instance</summary>
		public static EntityField2 VvrAccounts
		{
			// This field and VvrCoyIds are passed to the query builder as ordinary columns; this
			// class does no splitting or parsing of their contents.
			get { return (EntityField2)EntityFieldFactory.Create(VesVatreportBatchRequestFieldIndex.VvrAccounts);}
		}
		
		/// <summary>Creates a new VesVatreportBatchRequestEntity.VvrCoyIds field instance</summary>
		public static EntityField2 VvrCoyIds
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesVatreportBatchRequestFieldIndex.VvrCoyIds);}
		}
		
		/// <summary>Creates a new VesVatreportBatchRequestEntity.VvrCreatedBy field instance</summary>
		public static EntityField2 VvrCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesVatreportBatchRequestFieldIndex.VvrCreatedBy);}
		}
		
		/// <summary>Creates a new VesVatreportBatchRequestEntity.VvrCreatedOn field instance</summary>
		public static EntityField2 VvrCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesVatreportBatchRequestFieldIndex.VvrCreatedOn);}
		}
		
		/// <summary>Creates a new VesVatreportBatchRequestEntity.VvrCreatedOnUtctime field instance</summary>
		public static EntityField2 VvrCreatedOnUtctime
		{
			// This field and VvrCreatedOn are separate columns, and picking one of them when
			// filtering decides which stored timestamp gets compared.
			get { return (EntityField2)EntityFieldFactory.Create(VesVatreportBatchRequestFieldIndex.VvrCreatedOnUtctime);}
		}
		
		/// <summary>Creates a new VesVatreportBatchRequestEntity.VvrDescription field instance</summary>
		public static EntityField2 VvrDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesVatreportBatchRequestFieldIndex.VvrDescription);}
		}
		
		/// <summary>Creates a new VesVatreportBatchRequestEntity.VvrExlGlTran field instance</summary>
		public static EntityField2 VvrExlGlTran
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesVatreportBatchRequestFieldIndex.VvrExlGlTran);}
		}
		
		/// <summary>Creates a new VesVatreportBatchRequestEntity.VvrId field instance</summary>
		public static EntityField2 VvrId
		{
			// The cast will only succeed while the factory keeps returning EntityField2 for this
			// entity's indexes.
			get { return (EntityField2)EntityFieldFactory.Create(VesVatreportBatchRequestFieldIndex.VvrId);}
		}
		
		/// <summary>Creates a new VesVatreportBatchRequestEntity.VvrIsCommit field instance</summary>
		public static EntityField2 VvrIsCommit
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesVatreportBatchRequestFieldIndex.VvrIsCommit);}
		}
		
		/// <summary>Creates a new VesVatreportBatchRequestEntity.VvrMonth field instance</summary>
		public static EntityField2 VvrMonth
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesVatreportBatchRequestFieldIndex.VvrMonth);}
		}
		
		/// <summary>Creates a new VesVatreportBatchRequestEntity.VvrUpdatedBy field instance</summary>
		public static EntityField2 VvrUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesVatreportBatchRequestFieldIndex.VvrUpdatedBy);}
		}
		
		/// <summary>Creates a new VesVatreportBatchRequestEntity.VvrUpdatedOn field instance</summary>
		public static EntityField2 VvrUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesVatreportBatchRequestFieldIndex.VvrUpdatedOn);}
		}
		
		/// <summary>Creates a new VesVatreportBatchRequestEntity.VvrUpdatedOnUtctime field instance</summary>
		public static EntityField2 VvrUpdatedOnUtctime
		{
			// Like VvrCreatedOnUtctime, this is a separate column from VvrUpdatedOn, and the two
			// are not kept in sync here.
			get { return (EntityField2)EntityFieldFactory.Create(VesVatreportBatchRequestFieldIndex.VvrUpdatedOnUtctime);}
		}
	}
}
