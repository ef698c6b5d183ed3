using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// A generated class which represents the resultset for the ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult
	/// view. </summary>
	public class ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFields
	{
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.PromotionDetailId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PromotionDetailId
		{
			// Each read calls the factory again and returns a separate EntityField2 instance. A
			// caller can set an alias, aggregate or expression on the field it got without
			// changing what later reads of this property return. Cache the result only if that
			// per-caller isolation is not needed.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.PromotionDetailId);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.CrewId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewId
		{
			// CrewId is read through its own index. Keep it distinct from PromotionDetailId,
			// because one crew member may appear on several promotion rows, so filtering on the
			// wrong one changes the row count.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.CrewId);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.CrewPcn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPcn
		{
			// CrewPcn is exposed exactly as the result set names it. Filters and sorts built from
			// it use the column as returned, with no conversion in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.CrewPcn);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.CrewForeName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewForeName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.CrewForeName);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.CrewMiddleName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewMiddleName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.CrewMiddleName);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.CrewSurname</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewSurname
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.CrewSurname);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.NationalityId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NationalityId
		{
			// NationalityId and NationalityDesc come from separate indexes. Filter on the id and
			// display the description, so that text changes do not alter query results.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.NationalityId);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.Nationalitydesc</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NationalityDesc
		{
			// The property is spelled NationalityDesc, while the summary above names
			// Nationalitydesc. Only the enum member passed to the factory decides which column is
			// used.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.NationalityDesc);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.RankId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankId
		{
			// RankId is the rank on this row. PersonalRankId and PromotionRankShortCode further
			// down are read from their own indexes, so each rank value must be picked explicitly
			// rather than assumed to be the same.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.RankId);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.RankDescription</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.RankDescription);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.RankShortCode</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankShortCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.RankShortCode);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.RankSequenceNumber</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankSequenceNumber
		{
			// RankSequenceNumber is the field to sort on when ranks need a stable order. Sorting
			// on RankDescription or RankShortCode orders by the text instead.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.RankSequenceNumber);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.RankCategoryId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankCategoryId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.RankCategoryId);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.RankCategoryDesc</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankCategoryDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.RankCategoryDesc);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.CrewCmpCellId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewCmpCellId
		{
			// CrewCmpCellId and CrewCmpCell are an id/text pair, and so are CrewPlanningCellId and
			// CrewPlanningCell below. Filter on the id field of whichever pair is meant.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.CrewCmpCellId);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.CrewCmpCell</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewCmpCell
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.CrewCmpCell);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.PromotionStatus</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PromotionStatus
		{
			// PromotionStatus, PromotionStatusDesc, PromotionStatusShortCode and
			// PromotionStatusColorCode are four separate indexes describing one status. Changing
			// which one a query filters on changes the comparison type and the values it accepts.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.PromotionStatus);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.PromotionStatusDesc</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PromotionStatusDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.PromotionStatusDesc);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.PromotionStatusShortCode</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PromotionStatusShortCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.PromotionStatusShortCode);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.PromotionStatusColorCode</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PromotionStatusColorCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.PromotionStatusColorCode);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.PromotionMemoCount</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PromotionMemoCount
		{
			// PromotionMemoCount and LastPromotionMemoDesc are separate columns. A count of zero
			// together with an empty or null description should be handled by the caller, because
			// this accessor does no defaulting.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.PromotionMemoCount);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.LastPromotionMemoDesc</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastPromotionMemoDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.LastPromotionMemoDesc);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.ApproverId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApproverId
		{
			// ApproverId and ApproverName are returned as separate fields. Group or filter on the
			// id so that two approvers with the same name stay apart.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.ApproverId);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.ApproverName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApproverName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.ApproverName);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.ReviewStartDate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReviewStartDate
		{
			// ReviewStartDate and ReviewEndDate are independent fields. Range filters must name
			// both explicitly, because nothing here pairs them or checks that start is before end.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.ReviewStartDate);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.ReviewEndDate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReviewEndDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.ReviewEndDate);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.AttachmentCount</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AttachmentCount
		{
			// AttachmentCount is a plain result column. Comparing it to zero in a predicate is the
			// way to find rows without attachments.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.AttachmentCount);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.IsStcwAvailable</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsStcwAvailable
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.IsStcwAvailable);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.SeaTimeExperienceInMonth</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SeaTimeExperienceInMonth
		{
			// SeaTimeExperienceInMonth, VesselExperienceInMonth and EngineExperienceInMonth are
			// all in months going by their names. For example, a minimum of two years is written
			// as a value of 24.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.SeaTimeExperienceInMonth);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.VesselType</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselType
		{
			// VesselType and VesselTypeDesc are a code/text pair, and so are EngineType and
			// EngineTypeDesc further down. Predicates should use the code member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.VesselType);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.VesselTypeDesc</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselTypeDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.VesselTypeDesc);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.VesselExperienceInMonth</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselExperienceInMonth
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.VesselExperienceInMonth);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.EngineType</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EngineType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.EngineType);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.EngineTypeDesc</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EngineTypeDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.EngineTypeDesc);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.EngineExperienceInMonth</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EngineExperienceInMonth
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.EngineExperienceInMonth);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.CrewInterviewDetailsId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewInterviewDetailsId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.CrewInterviewDetailsId);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.Pascount</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Pascount
		{
			// Pascount is used under its result-set name and is read from its own index like every
			// other field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.Pascount);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.StcwDocumentId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StcwDocumentId
		{
			// StcwDocumentId and StcwDocumentName come from separate indexes. IsStcwAvailable
			// above is yet another column, so the flag and the document fields are not tied
			// together by this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.StcwDocumentId);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.StcwDocumentName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StcwDocumentName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.StcwDocumentName);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.PersonalRankId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PersonalRankId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.PersonalRankId);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.PersonalRankDesc</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PersonalRankDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.PersonalRankDesc);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.InitiatedById</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitiatedById
		{
			// InitiatedById, InitiatedBy and InitiatedOn are three separate columns. Filter on
			// InitiatedById, and use InitiatedOn for date ranges.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.InitiatedById);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.InitiatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitiatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.InitiatedBy);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.InitiatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitiatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.InitiatedOn);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.IsCrewExcluded</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCrewExcluded
		{
			// IsCrewExcluded and ExcludedCrewRemarks are independent fields. Hiding excluded rows
			// needs a predicate on IsCrewExcluded, because the remarks text is not checked here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.IsCrewExcluded);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.NextAssessmentDate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NextAssessmentDate
		{
			// NextAssessmentDate is a single date column. Rows where it is null drop out of plain
			// comparison predicates unless the query tests for null explicitly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.NextAssessmentDate);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.ExcludedCrewRemarks</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExcludedCrewRemarks
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.ExcludedCrewRemarks);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.PromotionRankShortCode</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PromotionRankShortCode
		{
			// PromotionRankShortCode and PersonalRankShortCode are separate codes from
			// RankShortCode. Comparing them in one query means naming each of these fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.PromotionRankShortCode);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.PersonalRankShortCode</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PersonalRankShortCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.PersonalRankShortCode);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.CurrentStatus</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrentStatus
		{
			// CurrentStatus and StatusEndDate are read from separate indexes. Any link between a
			// status and its end date has to be expressed in the query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.CurrentStatus);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.Cmscoverage</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Cmscoverage
		{
			// Cmscoverage and IsCmsnextRank are exposed under their result-set names, each through
			// its own index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.Cmscoverage);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.IsCmsnextRank</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCmsnextRank
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.IsCmsnextRank);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.StatusEndDate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusEndDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.StatusEndDate);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.CrewPlanningCellId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPlanningCellId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.CrewPlanningCellId);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.CrewPlanningCell</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPlanningCell
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.CrewPlanningCell);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.CrewPromotionRejectReasonDesc</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPromotionRejectReasonDesc
		{
			// CrewPromotionRejectReasonDesc and CrewPromotionRejectReasonNotes are separate text
			// columns and are fetched independently.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.CrewPromotionRejectReasonDesc);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.CrewPromotionRejectReasonNotes</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPromotionRejectReasonNotes
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.CrewPromotionRejectReasonNotes);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.CrewAvlFrom</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewAvlFrom
		{
			// CrewAvlFrom, CrwIsEstimated and CrewAvlId are separate fields. An availability date
			// filter does not look at CrwIsEstimated unless that field is added to the predicate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.CrewAvlFrom);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.CrwIsEstimated</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwIsEstimated
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.CrwIsEstimated);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.CrewAvlId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewAvlId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.CrewAvlId);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.NumberofPlannedRecords</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NumberofPlannedRecords
		{
			// NumberofPlannedRecords is its own column. PlannedVesselName and PlannedStartDate
			// below are separate single-value fields, so rows with several planned records are
			// still represented by one value in each of those.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.NumberofPlannedRecords);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.PlannedVesselName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlannedVesselName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.PlannedVesselName);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.PlannedStartDate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlannedStartDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.PlannedStartDate);}
		}
		/// <summary>Returns a new EntityField2 object which represents the resultset field ProcSsftpCrwsearchCrewPromotionDetailsListPagedResult.LastContactedDate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastContactedDate
		{
			// LastContactedDate is the last accessor. Any column added to the result set needs
			// both a new enum member and a property like these that passes that member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.LastContactedDate);}
		}
	}
}
