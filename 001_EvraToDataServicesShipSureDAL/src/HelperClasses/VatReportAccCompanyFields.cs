/*
 * Gives typed access to the eight columns of VatReportAccCompanyEntity: each static property sends
 * its same-named VatReportAccCompanyFieldIndex member to EntityFieldFactory.Create and casts the
 * result to EntityField2. The class has no state, and each read makes a new factory call.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VatReportAccCompanyEntity</summary>
	public class VatReportAccCompanyFields
	{
		/// <summary>Creates a new VatReportAccCompanyFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid here is keyed on VatReportAccCompanyFieldIndex, so it is not interchangeable
			// with the Rowguid properties of the other field classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportAccCompanyFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new VatReportAccCompanyFields.VraCoyid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VraCoyid
		{
			// VraCoyid keeps its lower-case i; the property and the index member must match
			// exactly to compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportAccCompanyFieldIndex.VraCoyid); }
		}

		/// <summary>Creates a new VatReportAccCompanyFields.VraCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VraCreatedBy
		{
			// VraCreatedBy and VraUpdatedBy are separate columns; a filter on one says nothing
			// about the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportAccCompanyFieldIndex.VraCreatedBy); }
		}

		/// <summary>Creates a new VatReportAccCompanyFields.VraCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VraCreatedOn
		{
			// Paired with VraCreatedOn versus VraUpdatedOn in the same way as the By fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportAccCompanyFieldIndex.VraCreatedOn); }
		}

		/// <summary>Creates a new VatReportAccCompanyFields.VraId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VraId
		{
			// VraId is resolved through the factory like every other column; no special handling
			// exists here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportAccCompanyFieldIndex.VraId); }
		}

		/// <summary>Creates a new VatReportAccCompanyFields.VraIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VraIsDeleted
		{
			// Queries that must skip rows with VraIsDeleted set need their own predicate on this
			// field; this class adds none.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportAccCompanyFieldIndex.VraIsDeleted); }
		}

		/// <summary>Creates a new VatReportAccCompanyFields.VraUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VraUpdatedBy
		{
			// Read-only static getter; each read returns the result of a new factory call for this
			// index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportAccCompanyFieldIndex.VraUpdatedBy); }
		}

		/// <summary>Creates a new VatReportAccCompanyFields.VraUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VraUpdatedOn
		{
			// Last field of this entity; the cast throws at read time if the factory's result is
			// not an EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportAccCompanyFieldIndex.VraUpdatedOn); }
		}

	}
}
