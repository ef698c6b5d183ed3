using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GetCrewCellDetailsExpiredEndorsementsResultEntity</summary>
	public class GetCrewCellDetailsExpiredEndorsementsResultFields
	{
		/// <summary>Creates a new GetCrewCellDetailsExpiredEndorsementsResultEntity.CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			// The endorsements result has its own index enum, so these fields cannot be mixed into
			// a predicate built for another result entity even where the names match.
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrwId);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredEndorsementsResultEntity.CrwForename field instance</summary>
		public static EntityField2 CrwForename
		{
			// CrwForename is spelled with a lower case n here but CrwForeName in the assessment
			// and certificate results, so generic code keyed on names must allow for both.
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrwForename);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredEndorsementsResultEntity.CrwSurname field instance</summary>
		public static EntityField2 CrwSurname
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrwSurname);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredEndorsementsResultEntity.VesSmo field instance</summary>
		public static EntityField2 VesSmo
		{
			// VesSmo and VesCmo carry the Ves prefix here while the assessment result names them
			// Smo and Cmo; map them explicitly when reusing filters across the two.
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.VesSmo);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredEndorsementsResultEntity.VesCmo field instance</summary>
		public static EntityField2 VesCmo
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.VesCmo);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredEndorsementsResultEntity.DocId field instance</summary>
		public static EntityField2 DocId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.DocId);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredEndorsementsResultEntity.DocDesc field instance</summary>
		public static EntityField2 DocDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.DocDesc);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredEndorsementsResultEntity.CrdIssued field instance</summary>
		public static EntityField2 CrdIssued
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrdIssued);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredEndorsementsResultEntity.CrdExpiry field instance</summary>
		public static EntityField2 CrdExpiry
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrdExpiry);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredEndorsementsResultEntity.CrdRevalid field instance</summary>
		public static EntityField2 CrdRevalid
		{
			// CrdRevalid is the second date column besides CrdExpiry; when checking whether an
			// endorsement is still usable, both may need to be read.
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrdRevalid);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredEndorsementsResultEntity.CntDesc field instance</summary>
		public static EntityField2 CntDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CntDesc);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredEndorsementsResultEntity.CrdId field instance</summary>
		public static EntityField2 CrdId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrdId);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredEndorsementsResultEntity.AltSeverity field instance</summary>
		public static EntityField2 AltSeverity
		{
			// AltSeverity orders or filters rows the same way as in the certificate result, since
			// both expose it through the same accessor shape.
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.AltSeverity);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredEndorsementsResultEntity.CrwPcn field instance</summary>
		public static EntityField2 CrwPcn
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.CrwPcn);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredEndorsementsResultEntity.VesName field instance</summary>
		public static EntityField2 VesName
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.VesName);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredEndorsementsResultEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.VesId);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredEndorsementsResultEntity.Rank field instance</summary>
		public static EntityField2 Rank
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.Rank);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredEndorsementsResultEntity.SignOff field instance</summary>
		public static EntityField2 SignOff
		{
			// SignOff comes before RnkSequencenumber here but after it in the certificate result;
			// field order in these classes does not follow any shared layout.
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.SignOff);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredEndorsementsResultEntity.RnkSequencenumber field instance</summary>
		public static EntityField2 RnkSequencenumber
		{
			// This name has a lower case n, unlike RnkSequenceNumber elsewhere, so a rank sort
			// written for another result set will not compile against this class unchanged.
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.RnkSequencenumber);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredEndorsementsResultEntity.IsCrewLock field instance</summary>
		public static EntityField2 IsCrewLock
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.IsCrewLock);}
		}
	}
}
