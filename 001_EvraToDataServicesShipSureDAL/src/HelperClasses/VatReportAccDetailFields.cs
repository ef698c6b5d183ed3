/*
 * Gives typed access to the eight columns of VatReportAccDetailEntity: each static property passes
 * its same-named VatReportAccDetailFieldIndex member to EntityFieldFactory.Create and casts the
 * result to EntityField2. The class keeps no state, and every read calls the factory again.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VatReportAccDetailEntity</summary>
	public class VatReportAccDetailFields
	{
		/// <summary>Creates a new VatReportAccDetailFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This Rowguid is keyed on VatReportAccDetailFieldIndex and so is distinct from the
			// Rowguid of VatReportAccCompanyFields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportAccDetailFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new VatReportAccDetailFields.VrdAccId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrdAccId
		{
			// VrdAccId is a separate column from VrdId; joining or filtering on the wrong one
			// compiles but targets another column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportAccDetailFieldIndex.VrdAccId); }
		}

		/// <summary>Creates a new VatReportAccDetailFields.VrdCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrdCreatedBy
		{
			// VrdCreatedBy and VrdUpdatedBy come from separate index members and are filtered
			// separately.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportAccDetailFieldIndex.VrdCreatedBy); }
		}

		/// <summary>Creates a new VatReportAccDetailFields.VrdCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrdCreatedOn
		{
			// Same pattern as VrdCreatedBy, resolving the VrdCreatedOn index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportAccDetailFieldIndex.VrdCreatedOn); }
		}

		/// <summary>Creates a new VatReportAccDetailFields.VrdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrdId
		{
			// VrdId is fetched on demand and never cached by this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportAccDetailFieldIndex.VrdId); }
		}

		/// <summary>Creates a new VatReportAccDetailFields.VrdIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrdIsDeleted
		{
			// Like VraIsDeleted, no filter on this column is applied automatically; callers must
			// add one if needed.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportAccDetailFieldIndex.VrdIsDeleted); }
		}

		/// <summary>Creates a new VatReportAccDetailFields.VrdUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrdUpdatedBy
		{
			// Read-only getter; renaming the index member breaks compilation here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportAccDetailFieldIndex.VrdUpdatedBy); }
		}

		/// <summary>Creates a new VatReportAccDetailFields.VrdUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrdUpdatedOn
		{
			// Final field of this entity; the explicit cast is checked at run time on every read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportAccDetailFieldIndex.VrdUpdatedOn); }
		}

	}
}
