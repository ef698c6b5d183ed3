using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which is used for providing information about available fields in the entity.</summary>
	public class FnInvPrepaymentFields
	{
		/// <summary>Returns a new IEntityField2 object which maps onto the AccId field in the Fn_INV_Prepayment table.</summary>
		public static EntityField2 AccId
		{
			// AccId, AstId, CoyId and IndId carry no Fip prefix, while the other columns of
			// Fn_INV_Prepayment do, and the property names copy that split.
			get { return (EntityField2)EntityFieldFactory.Create(FnInvPrepaymentFieldIndex.AccId);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the AstId field in the Fn_INV_Prepayment table.</summary>
		public static EntityField2 AstId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnInvPrepaymentFieldIndex.AstId);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the CoyId field in the Fn_INV_Prepayment table.</summary>
		public static EntityField2 CoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnInvPrepaymentFieldIndex.CoyId);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Fip_CreatedBy field in the Fn_INV_Prepayment table.</summary>
		public static EntityField2 FipCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnInvPrepaymentFieldIndex.FipCreatedBy);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Fip_CreatedOn field in the Fn_INV_Prepayment table.</summary>
		public static EntityField2 FipCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnInvPrepaymentFieldIndex.FipCreatedOn);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Fip_EndDate field in the Fn_INV_Prepayment table.</summary>
		public static EntityField2 FipEndDate
		{
			// A date range filter combines this field with FipStartDate; each is its own field
			// object, so both may sit in one predicate without clashing.
			get { return (EntityField2)EntityFieldFactory.Create(FnInvPrepaymentFieldIndex.FipEndDate);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Fip_Id field in the Fn_INV_Prepayment table.</summary>
		public static EntityField2 FipId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnInvPrepaymentFieldIndex.FipId);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Fip_IsGenerated field in the Fn_INV_Prepayment table.</summary>
		public static EntityField2 FipIsGenerated
		{
			// The property name follows the Fip_IsGenerated column in the table.
			get { return (EntityField2)EntityFieldFactory.Create(FnInvPrepaymentFieldIndex.FipIsGenerated);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Fip_LineCoyId field in the Fn_INV_Prepayment table.</summary>
		public static EntityField2 FipLineCoyId
		{
			// Fip_LineCoyId is a separate column from CoyId, so a filter by company has to choose
			// which of the two it means.
			get { return (EntityField2)EntityFieldFactory.Create(FnInvPrepaymentFieldIndex.FipLineCoyId);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Fip_StartDate field in the Fn_INV_Prepayment table.</summary>
		public static EntityField2 FipStartDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnInvPrepaymentFieldIndex.FipStartDate);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Fip_UpdatedBy field in the Fn_INV_Prepayment table.</summary>
		public static EntityField2 FipUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnInvPrepaymentFieldIndex.FipUpdatedBy);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Fip_UpdatedOn field in the Fn_INV_Prepayment table.</summary>
		public static EntityField2 FipUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnInvPrepaymentFieldIndex.FipUpdatedOn);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Fip_Voucher field in the Fn_INV_Prepayment table.</summary>
		public static EntityField2 FipVoucher
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnInvPrepaymentFieldIndex.FipVoucher);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the IndId field in the Fn_INV_Prepayment table.</summary>
		public static EntityField2 IndId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnInvPrepaymentFieldIndex.IndId);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the rowguid field in the Fn_INV_Prepayment table.</summary>
		public static EntityField2 Rowguid
		{
			// Like the other properties, this casts the result of the factory to EntityField2 so
			// it can be used directly in predicates and sort clauses.
			get { return (EntityField2)EntityFieldFactory.Create(FnInvPrepaymentFieldIndex.Rowguid);}
		}
	}
}
