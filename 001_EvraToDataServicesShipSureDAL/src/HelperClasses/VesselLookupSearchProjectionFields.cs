using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselLookupSearchProjectionEntity</summary>
	public class VesselLookupSearchProjectionFields
	{
		/// <summary>Creates a new VesselLookupSearchProjectionEntity.VesselId field instance</summary>
		public static EntityField2 VesselId
		{
			// Each property passes its own member of VesselLookupSearchProjectionFieldIndex to the
			// factory; a mismatch between the property name and the enum member would silently
			// return the wrong column.
			get { return (EntityField2)EntityFieldFactory.Create(VesselLookupSearchProjectionFieldIndex.VesselId);}
		}

		/// <summary>Creates a new VesselLookupSearchProjectionEntity.VesselName field instance</summary>
		public static EntityField2 VesselName
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselLookupSearchProjectionFieldIndex.VesselName);}
		}

		/// <summary>Creates a new VesselLookupSearchProjectionEntity.VesselManagementId field instance</summary>
		public static EntityField2 VesselManagementId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselLookupSearchProjectionFieldIndex.VesselManagementId);}
		}

		/// <summary>Creates a new VesselLookupSearchProjectionEntity.AccountingCompanyId field instance</summary>
		public static EntityField2 AccountingCompanyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselLookupSearchProjectionFieldIndex.AccountingCompanyId);}
		}

		/// <summary>Creates a new VesselLookupSearchProjectionEntity.VesselManagementOfficeTypeDescription field instance</summary>
		public static EntityField2 VesselManagementOfficeTypeDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselLookupSearchProjectionFieldIndex.VesselManagementOfficeTypeDescription);}
		}

		/// <summary>Creates a new VesselLookupSearchProjectionEntity.ManagementStartDate field instance</summary>
		public static EntityField2 ManagementStartDate
		{
			// The management dates and the purchasing dates are four separate fields; a range
			// filter has to choose its start and end from the same pair.
			get { return (EntityField2)EntityFieldFactory.Create(VesselLookupSearchProjectionFieldIndex.ManagementStartDate);}
		}

		/// <summary>Creates a new VesselLookupSearchProjectionEntity.ManagementEndDate field instance</summary>
		public static EntityField2 ManagementEndDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselLookupSearchProjectionFieldIndex.ManagementEndDate);}
		}

		/// <summary>Creates a new VesselLookupSearchProjectionEntity.VesselManagementPurchasingDateStart field instance</summary>
		public static EntityField2 VesselManagementPurchasingDateStart
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselLookupSearchProjectionFieldIndex.VesselManagementPurchasingDateStart);}
		}

		/// <summary>Creates a new VesselLookupSearchProjectionEntity.VesselManagementPurchasingDateEnd field instance</summary>
		public static EntityField2 VesselManagementPurchasingDateEnd
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselLookupSearchProjectionFieldIndex.VesselManagementPurchasingDateEnd);}
		}

		/// <summary>Creates a new VesselLookupSearchProjectionEntity.TechnicalOfficeId field instance</summary>
		public static EntityField2 TechnicalOfficeId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselLookupSearchProjectionFieldIndex.TechnicalOfficeId);}
		}

		/// <summary>Creates a new VesselLookupSearchProjectionEntity.TechnicalOfficeName field instance</summary>
		public static EntityField2 TechnicalOfficeName
		{
			// TechnicalOfficeId and TechnicalOfficeName are separate fields, as are
			// ResponsibleOfficeId and ResponsibleOffice, so any id and its name come back as two
			// columns.
			get { return (EntityField2)EntityFieldFactory.Create(VesselLookupSearchProjectionFieldIndex.TechnicalOfficeName);}
		}

		/// <summary>Creates a new VesselLookupSearchProjectionEntity.ResponsibleOfficeId field instance</summary>
		public static EntityField2 ResponsibleOfficeId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselLookupSearchProjectionFieldIndex.ResponsibleOfficeId);}
		}

		/// <summary>Creates a new VesselLookupSearchProjectionEntity.ResponsibleOffice field instance</summary>
		public static EntityField2 ResponsibleOffice
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselLookupSearchProjectionFieldIndex.ResponsibleOffice);}
		}
	}
}
