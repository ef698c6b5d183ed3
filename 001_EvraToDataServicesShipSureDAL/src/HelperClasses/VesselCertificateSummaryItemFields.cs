using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselCertificateSummaryItemEntity</summary>
	public class VesselCertificateSummaryItemFields
	{
		/// <summary>Creates a new VesselCertificateSummaryItemEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			// A new field object is created on each read, so predicates and sort clauses built
			// from separate reads never share an instance.
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificateSummaryItemFieldIndex.VesId);}
		}

		/// <summary>Creates a new VesselCertificateSummaryItemEntity.VesName field instance</summary>
		public static EntityField2 VesName
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificateSummaryItemFieldIndex.VesName);}
		}

		/// <summary>Creates a new VesselCertificateSummaryItemEntity.VtyId field instance</summary>
		public static EntityField2 VtyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificateSummaryItemFieldIndex.VtyId);}
		}

		/// <summary>Creates a new VesselCertificateSummaryItemEntity.VtyDesc field instance</summary>
		public static EntityField2 VtyDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificateSummaryItemFieldIndex.VtyDesc);}
		}

		/// <summary>Creates a new VesselCertificateSummaryItemEntity.VssId field instance</summary>
		public static EntityField2 VssId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificateSummaryItemFieldIndex.VssId);}
		}

		/// <summary>Creates a new VesselCertificateSummaryItemEntity.VssName field instance</summary>
		public static EntityField2 VssName
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificateSummaryItemFieldIndex.VssName);}
		}

		/// <summary>Creates a new VesselCertificateSummaryItemEntity.VesGroup field instance</summary>
		public static EntityField2 VesGroup
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificateSummaryItemFieldIndex.VesGroup);}
		}

		/// <summary>Creates a new VesselCertificateSummaryItemEntity.VesOwnerGrp field instance</summary>
		public static EntityField2 VesOwnerGrp
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificateSummaryItemFieldIndex.VesOwnerGrp);}
		}

		/// <summary>Creates a new VesselCertificateSummaryItemEntity.VesOffTech field instance</summary>
		public static EntityField2 VesOffTech
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificateSummaryItemFieldIndex.VesOffTech);}
		}

		/// <summary>Creates a new VesselCertificateSummaryItemEntity.TotalCertificates field instance</summary>
		public static EntityField2 TotalCertificates
		{
			// TotalCertificates, CertificatesOverDue and CertificatesInRange are read as three
			// separate fields, and nothing here ties one count to another.
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificateSummaryItemFieldIndex.TotalCertificates);}
		}

		/// <summary>Creates a new VesselCertificateSummaryItemEntity.CertificatesOverDue field instance</summary>
		public static EntityField2 CertificatesOverDue
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificateSummaryItemFieldIndex.CertificatesOverDue);}
		}

		/// <summary>Creates a new VesselCertificateSummaryItemEntity.CertificatesInRange field instance</summary>
		public static EntityField2 CertificatesInRange
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificateSummaryItemFieldIndex.CertificatesInRange);}
		}
	}
}
