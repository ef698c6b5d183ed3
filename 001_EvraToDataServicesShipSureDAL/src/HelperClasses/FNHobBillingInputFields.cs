using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FNHobBillingInputEntity</summary>
	public class FNHobBillingInputFields
	{
		/// <summary>Creates a new FNHobBillingInputEntity.CcaId field instance</summary>
		public static EntityField2 CcaId
		{
			// Every property builds a new field instance on each read, so a caller may set an
			// alias or aggregate on it without touching other queries that read the same property.
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.CcaId); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.FcsId field instance</summary>
		public static EntityField2 FcsId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.FcsId); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.HbiAccId field instance</summary>
		public static EntityField2 HbiAccId
		{
			// HbiAccId is a member of this entity's own enum; it is a distinct field from AccId on
			// the account code entity, so a join between the two needs both fields named
			// explicitly.
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.HbiAccId); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.HbiAttribute field instance</summary>
		public static EntityField2 HbiAttribute
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.HbiAttribute); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.HbiBaseAmount field instance</summary>
		public static EntityField2 HbiBaseAmount
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.HbiBaseAmount); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.HbiBillingDate field instance</summary>
		public static EntityField2 HbiBillingDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.HbiBillingDate); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.HbiCreatedBy field instance</summary>
		public static EntityField2 HbiCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.HbiCreatedBy); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.HbiCreatedOn field instance</summary>
		public static EntityField2 HbiCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.HbiCreatedOn); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.HbiCurId field instance</summary>
		public static EntityField2 HbiCurId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.HbiCurId); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.HbiCustomerCmpId field instance</summary>
		public static EntityField2 HbiCustomerCmpId
		{
			// HbiCustomerCmpId, HbiCustomerCoyId and HbiSupplierCoyId all follow one naming
			// pattern but map to separate enum members; swapping them still compiles and only
			// changes which column is filtered.
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.HbiCustomerCmpId); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.HbiCustomerCoyId field instance</summary>
		public static EntityField2 HbiCustomerCoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.HbiCustomerCoyId); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.HbiDesc field instance</summary>
		public static EntityField2 HbiDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.HbiDesc); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.HbiHobcalType field instance</summary>
		public static EntityField2 HbiHobcalType
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.HbiHobcalType); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.HbiId field instance</summary>
		public static EntityField2 HbiId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.HbiId); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.HbiIsTaxLine field instance</summary>
		public static EntityField2 HbiIsTaxLine
		{
			// The field instance carries no value; comparing it in a predicate depends on the
			// column type defined by the factory for this enum member.
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.HbiIsTaxLine); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.HbiObdays field instance</summary>
		public static EntityField2 HbiObdays
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.HbiObdays); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.HbiOrgAmount field instance</summary>
		public static EntityField2 HbiOrgAmount
		{
			// HbiOrgAmount and HbiBaseAmount are separate fields; a sum or sort over amounts has
			// to name the one wanted, as nothing here relates or converts them.
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.HbiOrgAmount); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.HbiPerItemRate field instance</summary>
		public static EntityField2 HbiPerItemRate
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.HbiPerItemRate); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.HbiQty field instance</summary>
		public static EntityField2 HbiQty
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.HbiQty); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.HbiRef field instance</summary>
		public static EntityField2 HbiRef
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.HbiRef); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.HbiSupplierCoyId field instance</summary>
		public static EntityField2 HbiSupplierCoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.HbiSupplierCoyId); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.HbiTaxAccount field instance</summary>
		public static EntityField2 HbiTaxAccount
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.HbiTaxAccount); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.HbiTaxId field instance</summary>
		public static EntityField2 HbiTaxId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.HbiTaxId); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.HbiUnitOfMesure field instance</summary>
		public static EntityField2 HbiUnitOfMesure
		{
			// The property name keeps the spelling HbiUnitOfMesure because it must match the enum
			// member exactly; correcting only one of the two breaks the build.
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.HbiUnitOfMesure); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.HbiUpdatedBy field instance</summary>
		public static EntityField2 HbiUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.HbiUpdatedBy); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.HbiUpdatedOn field instance</summary>
		public static EntityField2 HbiUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.HbiUpdatedOn); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.HvsId field instance</summary>
		public static EntityField2 HvsId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.HvsId); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.NatId field instance</summary>
		public static EntityField2 NatId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.NatId); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.RnkId field instance</summary>
		public static EntityField2 RnkId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.RnkId); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid here is this entity's own field; fields with the same name in other classes
			// come from other enums and point at other tables.
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new FNHobBillingInputEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHobBillingInputFieldIndex.VesId); }
		}
	}
}
