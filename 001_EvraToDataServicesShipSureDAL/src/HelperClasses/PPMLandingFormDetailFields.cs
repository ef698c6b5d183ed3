using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity PPMLandingFormDetailEntity</summary>
	public class PPMLandingFormDetailFields {
		/// <summary>Creates a new PPMLandingFormDetailEntity.CmpIdFwdTo field instance</summary>
		public static EntityField2 CmpIdFwdTo { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.CmpIdFwdTo);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.CmpIdLandedWith field instance</summary>
		public static EntityField2 CmpIdLandedWith { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.CmpIdLandedWith);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.CrwId field instance</summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.CrwId);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.CrwIdTp field instance</summary>
		public static EntityField2 CrwIdTp { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.CrwIdTp);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.LfdAcknowledgedDate field instance</summary>
		public static EntityField2 LfdAcknowledgedDate { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.LfdAcknowledgedDate);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.LfdAkcnowledgementComment field instance</summary>
		public static EntityField2 LfdAkcnowledgementComment { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.LfdAkcnowledgementComment);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.LfdCancellationDate field instance</summary>
		public static EntityField2 LfdCancellationDate { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.LfdCancellationDate);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.LfdCancellationRemarks field instance</summary>
		public static EntityField2 LfdCancellationRemarks { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.LfdCancellationRemarks);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.LfdCancelledBy field instance</summary>
		public static EntityField2 LfdCancelledBy { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.LfdCancelledBy);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.LfdComment field instance</summary>
		public static EntityField2 LfdComment { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.LfdComment);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.LfdCreatedBy field instance</summary>
		public static EntityField2 LfdCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.LfdCreatedBy);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.LfdCreatedOn field instance</summary>
		public static EntityField2 LfdCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.LfdCreatedOn);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.LfdDeleted field instance</summary>
		public static EntityField2 LfdDeleted { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.LfdDeleted);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.LfdDescription field instance</summary>
		public static EntityField2 LfdDescription { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.LfdDescription);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.LfdFwdToAgentName field instance</summary>
		public static EntityField2 LfdFwdToAgentName { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.LfdFwdToAgentName);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.LfdId field instance</summary>
		public static EntityField2 LfdId { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.LfdId);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.LfdLandedPosition field instance</summary>
		public static EntityField2 LfdLandedPosition { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.LfdLandedPosition);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.LfdLandedWithAgentName field instance</summary>
		public static EntityField2 LfdLandedWithAgentName { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.LfdLandedWithAgentName);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.LfdLandingDate field instance</summary>
		public static EntityField2 LfdLandingDate { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.LfdLandingDate);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.LfdReferenceNumber field instance</summary>
		public static EntityField2 LfdReferenceNumber { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.LfdReferenceNumber);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.LfdTotalPackages field instance</summary>
		public static EntityField2 LfdTotalPackages { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.LfdTotalPackages);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.LfdUpdatedBy field instance</summary>
		public static EntityField2 LfdUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.LfdUpdatedBy);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.LfdUpdatedOn field instance</summary>
		public static EntityField2 LfdUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.LfdUpdatedOn);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.MlaIdStatus field instance</summary>
		public static EntityField2 MlaIdStatus { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.MlaIdStatus);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.MlaIdType field instance</summary>
		public static EntityField2 MlaIdType { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.MlaIdType);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.PosId field instance</summary>
		public static EntityField2 PosId { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.PosId);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.PrtId field instance</summary>
		public static EntityField2 PrtId { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.PrtId);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.RnkId field instance</summary>
		public static EntityField2 RnkId { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.RnkId);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.Rowguid);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.UsrIdAckByReceievingCompany field instance</summary>
		public static EntityField2 UsrIdAckByReceievingCompany { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.UsrIdAckByReceievingCompany);}	}
		/// <summary>Creates a new PPMLandingFormDetailEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(PPMLandingFormDetailFieldIndex.VesId);}	}
		
		
	}
}
