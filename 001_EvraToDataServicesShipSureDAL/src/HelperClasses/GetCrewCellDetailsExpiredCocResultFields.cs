using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GetCrewCellDetailsExpiredCocResultEntity</summary>
	public class GetCrewCellDetailsExpiredCocResultFields
	{
		/// <summary>Creates a new GetCrewCellDetailsExpiredCocResultEntity.CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			// Every getter here creates a fresh EntityField2 from the expired certificate result
			// index, so each predicate or sort clause gets its own field object.
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredCocResultFieldIndex.CrwId);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredCocResultEntity.CrwForeName field instance</summary>
		public static EntityField2 CrwForeName
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredCocResultFieldIndex.CrwForeName);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredCocResultEntity.CrwSurname field instance</summary>
		public static EntityField2 CrwSurname
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredCocResultFieldIndex.CrwSurname);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredCocResultEntity.CrwCrewManagementOff field instance</summary>
		public static EntityField2 CrwCrewManagementOff
		{
			// CrwCrewManagementOff has no counterpart under this name in the other result sets;
			// code that switches between them must map it by hand.
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredCocResultFieldIndex.CrwCrewManagementOff);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredCocResultEntity.DocId field instance</summary>
		public static EntityField2 DocId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredCocResultFieldIndex.DocId);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredCocResultEntity.DocDesc field instance</summary>
		public static EntityField2 DocDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredCocResultFieldIndex.DocDesc);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredCocResultEntity.CrdIssued field instance</summary>
		public static EntityField2 CrdIssued
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredCocResultFieldIndex.CrdIssued);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredCocResultEntity.CrdExpiry field instance</summary>
		public static EntityField2 CrdExpiry
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredCocResultFieldIndex.CrdExpiry);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredCocResultEntity.CrdRevalid field instance</summary>
		public static EntityField2 CrdRevalid
		{
			// CrdRevalid sits beside CrdExpiry, so a filter on expired rows can consider both
			// dates rather than expiry alone.
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredCocResultFieldIndex.CrdRevalid);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredCocResultEntity.CntDesc field instance</summary>
		public static EntityField2 CntDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredCocResultFieldIndex.CntDesc);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredCocResultEntity.CrdId field instance</summary>
		public static EntityField2 CrdId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredCocResultFieldIndex.CrdId);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredCocResultEntity.AltSeverity field instance</summary>
		public static EntityField2 AltSeverity
		{
			// AltSeverity is shared with the endorsements result, which lets one sort or filter on
			// it cover both expired certificate and endorsement lists.
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredCocResultFieldIndex.AltSeverity);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredCocResultEntity.CrwPcn field instance</summary>
		public static EntityField2 CrwPcn
		{
			// CrwPcn in this result set matches Pcn in the assessment and travel document sets;
			// the names differ, so joins or shared filters must pick the right accessor.
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredCocResultFieldIndex.CrwPcn);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredCocResultEntity.VesName field instance</summary>
		public static EntityField2 VesName
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredCocResultFieldIndex.VesName);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredCocResultEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredCocResultFieldIndex.VesId);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredCocResultEntity.SignOff field instance</summary>
		public static EntityField2 SignOff
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredCocResultFieldIndex.SignOff);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredCocResultEntity.Rank field instance</summary>
		public static EntityField2 Rank
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredCocResultFieldIndex.Rank);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredCocResultEntity.RnkSequenceNumber field instance</summary>
		public static EntityField2 RnkSequenceNumber
		{
			// Here the casing is RnkSequenceNumber, while the endorsements result uses
			// RnkSequencenumber; code shared between the two cannot use one name for both.
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredCocResultFieldIndex.RnkSequenceNumber);}
		}
		/// <summary>Creates a new GetCrewCellDetailsExpiredCocResultEntity.IsCrewLock field instance</summary>
		public static EntityField2 IsCrewLock
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewCellDetailsExpiredCocResultFieldIndex.IsCrewLock);}
		}
	}
}
