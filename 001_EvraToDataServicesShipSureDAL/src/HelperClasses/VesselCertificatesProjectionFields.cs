using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselCertificatesProjectionEntity</summary>
	public class VesselCertificatesProjectionFields
	{
		/// <summary>Creates a new VesselCertificatesProjectionEntity.VesselCertificateLogId field instance</summary>
		public static EntityField2 VesselCertificateLogId
		{
			// Every read of this property calls the factory again, so each access yields a
			// separate field object; holding one in a local keeps it the same instance across a
			// query, and giving it an alias or expression does not affect later reads.
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.VesselCertificateLogId);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.CertificateId field instance</summary>
		public static EntityField2 CertificateId
		{
			// The cast to EntityField2 assumes the factory returns that type for this index; if it
			// returned another IEntityField2 implementation, the getter would throw
			// InvalidCastException.
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.CertificateId);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.VesselCertificateId field instance</summary>
		public static EntityField2 VesselCertificateId
		{
			// The field is chosen only by its position in VesselCertificatesProjectionFieldIndex,
			// so reordering or renaming enum members without regenerating this class points the
			// property at a different column.
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.VesselCertificateId);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.CrtName field instance</summary>
		public static EntityField2 CrtName
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.CrtName);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.Annotation field instance</summary>
		public static EntityField2 Annotation
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.Annotation);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.Vessel field instance</summary>
		public static EntityField2 Vessel
		{
			// Vessel and VesselId are separate indexes, so one is not a shorthand for the other;
			// pick the one that matches the column the query needs.
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.Vessel);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.VesselId field instance</summary>
		public static EntityField2 VesselId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.VesselId);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.IssuedBy field instance</summary>
		public static EntityField2 IssuedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.IssuedBy);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.Validity field instance</summary>
		public static EntityField2 Validity
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.Validity);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.IssueDate field instance</summary>
		public static EntityField2 IssueDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.IssueDate);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.ExpiryDate field instance</summary>
		public static EntityField2 ExpiryDate
		{
			// ExpiryDate, EndOfWindowDate, WindowBeforeExpiry and WindowAfterExpiry are separate
			// fields, so a filter on one date says nothing about the others.
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.ExpiryDate);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.EndOfWindowDate field instance</summary>
		public static EntityField2 EndOfWindowDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.EndOfWindowDate);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.WindowBeforeExpiry field instance</summary>
		public static EntityField2 WindowBeforeExpiry
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.WindowBeforeExpiry);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.WindowAfterExpiry field instance</summary>
		public static EntityField2 WindowAfterExpiry
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.WindowAfterExpiry);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.CertificateNumber field instance</summary>
		public static EntityField2 CertificateNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.CertificateNumber);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.ParentVesselCertificateId field instance</summary>
		public static EntityField2 ParentVesselCertificateId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.ParentVesselCertificateId);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.CertificateSection1 field instance</summary>
		public static EntityField2 CertificateSection1
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.CertificateSection1);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.CertificateSection2 field instance</summary>
		public static EntityField2 CertificateSection2
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.CertificateSection2);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.CertificateSection3 field instance</summary>
		public static EntityField2 CertificateSection3
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.CertificateSection3);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.IssuedIn field instance</summary>
		public static EntityField2 IssuedIn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.IssuedIn);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.CertificateType field instance</summary>
		public static EntityField2 CertificateType
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.CertificateType);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.CertificateImpact field instance</summary>
		public static EntityField2 CertificateImpact
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.CertificateImpact);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.UpdatedDate field instance</summary>
		public static EntityField2 UpdatedDate
		{
			// UpdatedDate and UpdatedDateUtc are distinct fields; comparing one against a value
			// meant for the other mixes time bases.
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.UpdatedDate);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.UpdatedDateUtc field instance</summary>
		public static EntityField2 UpdatedDateUtc
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.UpdatedDateUtc);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.IsDocumentAvailable field instance</summary>
		public static EntityField2 IsDocumentAvailable
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.IsDocumentAvailable);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.DocumentCount field instance</summary>
		public static EntityField2 DocumentCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.DocumentCount);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.ChangeFlag field instance</summary>
		public static EntityField2 ChangeFlag
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.ChangeFlag);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.CertificateIsActive field instance</summary>
		public static EntityField2 CertificateIsActive
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.CertificateIsActive);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.CertDeleted field instance</summary>
		public static EntityField2 CertDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.CertDeleted);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.CertExtendedNo field instance</summary>
		public static EntityField2 CertExtendedNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.CertExtendedNo);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.MappedOrdersCount field instance</summary>
		public static EntityField2 MappedOrdersCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.MappedOrdersCount);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.TotalRecords field instance</summary>
		public static EntityField2 TotalRecords
		{
			// TotalRecords is exposed like any other column, and the getter creates it the same
			// way as the rest.
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.TotalRecords);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.CrtDefault field instance</summary>
		public static EntityField2 CrtDefault
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.CrtDefault);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.RequireShipVisit field instance</summary>
		public static EntityField2 RequireShipVisit
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.RequireShipVisit);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.CrtPortActivityStatusId field instance</summary>
		public static EntityField2 CrtPortActivityStatusId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.CrtPortActivityStatusId);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.CrtPortActivityStatus field instance</summary>
		public static EntityField2 CrtPortActivityStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.CrtPortActivityStatus);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.PpaId field instance</summary>
		public static EntityField2 PpaId
		{
			// PpaId, VmaId, PosId and PortId each map to their own index, and the getter does no
			// lookup or join between them.
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.PpaId);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.VmaId field instance</summary>
		public static EntityField2 VmaId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.VmaId);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.PosId field instance</summary>
		public static EntityField2 PosId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.PosId);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.PortId field instance</summary>
		public static EntityField2 PortId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.PortId);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.PosStartDate field instance</summary>
		public static EntityField2 PosStartDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.PosStartDate);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.PosEndDate field instance</summary>
		public static EntityField2 PosEndDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.PosEndDate);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.PortName field instance</summary>
		public static EntityField2 PortName
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.PortName);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.HasPortAlert field instance</summary>
		public static EntityField2 HasPortAlert
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.HasPortAlert);}
		}

		/// <summary>Creates a new VesselCertificatesProjectionEntity.CountryCode field instance</summary>
		public static EntityField2 CountryCode
		{
			// This is the last field in the class; a field added to the index enum has no property
			// here until one is added in the same pattern.
			get { return (EntityField2)EntityFieldFactory.Create(VesselCertificatesProjectionFieldIndex.CountryCode);}
		}
	}
}
