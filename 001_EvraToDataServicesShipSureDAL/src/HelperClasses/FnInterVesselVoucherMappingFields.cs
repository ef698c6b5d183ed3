using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which is used for providing information about available fields in the entity.</summary>
	public class FnInterVesselVoucherMappingFields
	{
		/// <summary>Returns a new IEntityField2 object which maps onto the CoyId_Dest field in the Fn_InterVesselVoucherMapping table.</summary>
		public static EntityField2 CoyIdDest
		{
			// This file has two company columns, CoyId_Dest and CoyId_Src, and two voucher
			// columns, Fvv_VoucherDest and Fvv_VoucherSrc; a filter must pick the right side of
			// each pair.
			get { return (EntityField2)EntityFieldFactory.Create(FnInterVesselVoucherMappingFieldIndex.CoyIdDest);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the CoyId_Src field in the Fn_InterVesselVoucherMapping table.</summary>
		public static EntityField2 CoyIdSrc
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnInterVesselVoucherMappingFieldIndex.CoyIdSrc);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Fvv_CreatedBy field in the Fn_InterVesselVoucherMapping table.</summary>
		public static EntityField2 FvvCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnInterVesselVoucherMappingFieldIndex.FvvCreatedBy);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Fvv_CreatedOn field in the Fn_InterVesselVoucherMapping table.</summary>
		public static EntityField2 FvvCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnInterVesselVoucherMappingFieldIndex.FvvCreatedOn);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Fvv_Id field in the Fn_InterVesselVoucherMapping table.</summary>
		public static EntityField2 FvvId
		{
			// As elsewhere in this class, every get returns a new field instance, so holding one
			// and reusing it across queries is never required.
			get { return (EntityField2)EntityFieldFactory.Create(FnInterVesselVoucherMappingFieldIndex.FvvId);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Fvv_UpdatedBy field in the Fn_InterVesselVoucherMapping table.</summary>
		public static EntityField2 FvvUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnInterVesselVoucherMappingFieldIndex.FvvUpdatedBy);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Fvv_UpdatedOn field in the Fn_InterVesselVoucherMapping table.</summary>
		public static EntityField2 FvvUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnInterVesselVoucherMappingFieldIndex.FvvUpdatedOn);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Fvv_VoucherDest field in the Fn_InterVesselVoucherMapping table.</summary>
		public static EntityField2 FvvVoucherDest
		{
			// The destination voucher column sits beside FvvVoucherSrc; mixing them up inverts the
			// direction of the mapping in any query that uses them.
			get { return (EntityField2)EntityFieldFactory.Create(FnInterVesselVoucherMappingFieldIndex.FvvVoucherDest);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Fvv_VoucherSrc field in the Fn_InterVesselVoucherMapping table.</summary>
		public static EntityField2 FvvVoucherSrc
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnInterVesselVoucherMappingFieldIndex.FvvVoucherSrc);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the rowguid field in the Fn_InterVesselVoucherMapping table.</summary>
		public static EntityField2 Rowguid
		{
			// The property follows the same Rowguid spelling used by the other field classes for
			// the rowguid column.
			get { return (EntityField2)EntityFieldFactory.Create(FnInterVesselVoucherMappingFieldIndex.Rowguid);}
		}
	}
}
