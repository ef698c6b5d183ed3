/*
 * Gives typed access to the fifteen columns of VatReportBatchRequestEntity. Each static property
 * sends its same-named VatReportBatchRequestFieldIndex member to EntityFieldFactory.Create and
 * casts the result to EntityField2. The class holds no state, so reads can come in any order, and
 * each read makes its own factory call. The returned fields are what callers use to filter, sort
 * and project batch request rows.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VatReportBatchRequestEntity</summary>
	public class VatReportBatchRequestFields
	{
		/// <summary>Creates a new VatReportBatchRequestFields.FnlId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FnlId
		{
			// FnlId is the only field here without the Vbr prefix; it is still resolved through
			// the same factory call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportBatchRequestFieldIndex.FnlId); }
		}

		/// <summary>Creates a new VatReportBatchRequestFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Keyed on VatReportBatchRequestFieldIndex.Rowguid, so it is distinct from the Rowguid
			// fields of the other entities.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportBatchRequestFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new VatReportBatchRequestFields.VbrAccounts field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VbrAccounts
		{
			// VbrAccounts and VbrCoyIds are each one column; this getter does no splitting or
			// parsing of their contents.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportBatchRequestFieldIndex.VbrAccounts); }
		}

		/// <summary>Creates a new VatReportBatchRequestFields.VbrCoyIds field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VbrCoyIds
		{
			// VbrCoyIds is passed to the factory as it stands; any handling of multiple values
			// lies outside this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportBatchRequestFieldIndex.VbrCoyIds); }
		}

		/// <summary>Creates a new VatReportBatchRequestFields.VbrCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VbrCreatedBy
		{
			// VbrCreatedBy and VbrUpdatedBy map to separate index members and need separate
			// predicates.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportBatchRequestFieldIndex.VbrCreatedBy); }
		}

		/// <summary>Creates a new VatReportBatchRequestFields.VbrCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VbrCreatedOn
		{
			// VbrCreatedOn and VbrCreatedOnUtctime are two distinct columns; this class does not
			// convert between them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportBatchRequestFieldIndex.VbrCreatedOn); }
		}

		/// <summary>Creates a new VatReportBatchRequestFields.VbrCreatedOnUtctime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VbrCreatedOnUtctime
		{
			// Choose this field rather than VbrCreatedOn when a query targets the Utctime column;
			// both return independent field objects.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportBatchRequestFieldIndex.VbrCreatedOnUtctime); }
		}

		/// <summary>Creates a new VatReportBatchRequestFields.VbrDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VbrDescription
		{
			// VbrDescription is a plain column handle, read-only at class level like every
			// property here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportBatchRequestFieldIndex.VbrDescription); }
		}

		/// <summary>Creates a new VatReportBatchRequestFields.VbrExlGlTran field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VbrExlGlTran
		{
			// VbrExlGlTran keeps its name as it stands and must match its index member exactly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportBatchRequestFieldIndex.VbrExlGlTran); }
		}

		/// <summary>Creates a new VatReportBatchRequestFields.VbrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VbrId
		{
			// VbrId resolves through the same cast-and-return path as every other batch request
			// field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportBatchRequestFieldIndex.VbrId); }
		}

		/// <summary>Creates a new VatReportBatchRequestFields.VbrIsCommit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VbrIsCommit
		{
			// Filtering on VbrIsCommit requires an explicit predicate; no default condition on it
			// is added here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportBatchRequestFieldIndex.VbrIsCommit); }
		}

		/// <summary>Creates a new VatReportBatchRequestFields.VbrMonth field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VbrMonth
		{
			// VbrMonth is exposed as it stands; this class applies no range or format rule to its
			// values.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportBatchRequestFieldIndex.VbrMonth); }
		}

		/// <summary>Creates a new VatReportBatchRequestFields.VbrUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VbrUpdatedBy
		{
			// Separate from VbrCreatedBy; updating one column is not reflected in the other by
			// this code.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportBatchRequestFieldIndex.VbrUpdatedBy); }
		}

		/// <summary>Creates a new VatReportBatchRequestFields.VbrUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VbrUpdatedOn
		{
			// VbrUpdatedOn and VbrUpdatedOnUtctime are separate indices, matching the created pair
			// above.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportBatchRequestFieldIndex.VbrUpdatedOn); }
		}

		/// <summary>Creates a new VatReportBatchRequestFields.VbrUpdatedOnUtctime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VbrUpdatedOnUtctime
		{
			// Last property of this class; the explicit cast throws InvalidCastException on read
			// if the factory result has another type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VatReportBatchRequestFieldIndex.VbrUpdatedOnUtctime); }
		}

	}
}
