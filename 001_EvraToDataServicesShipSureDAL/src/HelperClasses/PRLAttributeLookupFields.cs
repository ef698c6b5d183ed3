using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PRLAttributeLookupEntity
	/// </summary>
	public class PRLAttributeLookupFields
	{
		/// <summary> Creates a new PRLAttributeLookupEntity.PalCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalCancelled
		{
			// Each getter creates a new field through PRLAttributeLookupFieldIndex. The cast
			// throws rather than returning null if the factory yields another type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAttributeLookupFieldIndex.PalCancelled); }
		}

		/// <summary> Creates a new PRLAttributeLookupEntity.PalCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAttributeLookupFieldIndex.PalCreatedBy); }
		}

		/// <summary> Creates a new PRLAttributeLookupEntity.PalCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAttributeLookupFieldIndex.PalCreatedOn); }
		}

		/// <summary> Creates a new PRLAttributeLookupEntity.PalDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAttributeLookupFieldIndex.PalDescription); }
		}

		/// <summary> Creates a new PRLAttributeLookupEntity.PalId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalId
		{
			// Pal-prefixed properties here resolve through PRLAttributeLookupFieldIndex, so they
			// are not the same fields as Pal-prefixed ones in PRLAuditEventLogFields, such as
			// PalStatus.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAttributeLookupFieldIndex.PalId); }
		}

		/// <summary> Creates a new PRLAttributeLookupEntity.PalIsConfigurable field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalIsConfigurable
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAttributeLookupFieldIndex.PalIsConfigurable); }
		}

		/// <summary> Creates a new PRLAttributeLookupEntity.PalLookupCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalLookupCode
		{
			// PalLookupCode, PalShortCode and PalName each have their own index member and return
			// distinct fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAttributeLookupFieldIndex.PalLookupCode); }
		}

		/// <summary> Creates a new PRLAttributeLookupEntity.PalName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAttributeLookupFieldIndex.PalName); }
		}

		/// <summary> Creates a new PRLAttributeLookupEntity.PalShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalShortCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAttributeLookupFieldIndex.PalShortCode); }
		}

		/// <summary> Creates a new PRLAttributeLookupEntity.PalSortOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalSortOrder
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAttributeLookupFieldIndex.PalSortOrder); }
		}

		/// <summary> Creates a new PRLAttributeLookupEntity.PalUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAttributeLookupFieldIndex.PalUpdatedBy); }
		}

		/// <summary> Creates a new PRLAttributeLookupEntity.PalUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAttributeLookupFieldIndex.PalUpdatedOn); }
		}

		/// <summary> Creates a new PRLAttributeLookupEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is resolved per entity, so this one belongs to the lookup entity only.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAttributeLookupFieldIndex.Rowguid); }
		}


	}
}
