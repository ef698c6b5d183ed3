/*
 * Exposes the fields of the CrewLookupSearchProjection result as static EntityField2 getters, so
 * search code can name them in conditions, sorts and projections. Each getter passes one member of
 * CrewLookupSearchProjectionFieldIndex to EntityFieldFactory.Create and casts the result to
 * EntityField2, and nothing is cached between reads. Several names differ from the crew-detail
 * projections: CrewTempId, DepId, DepartmentDescription, Nationality, RankName, BirthDate, service
 * start and end dates, and AssignedTeamNames. A getter can only use a member that exists in this
 * class's enum, so field names copied from the other projections must be checked against it.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewLookupSearchProjection</summary>
	public class CrewLookupSearchProjectionFields
	{
		/// <summary>Creates a new CrewId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewId
		{
			// Resolved by the CrewId member of CrewLookupSearchProjectionFieldIndex, not by the
			// CrewId members of the other projection enums.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewLookupSearchProjectionFieldIndex.CrewId);}
		}
		/// <summary>Creates a new CrewTempId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewTempId
		{
			// Spelled CrewTempId in both the property and the enum member, unlike CrewIdTemp in
			// the crew-detail projections; copied code must use this spelling here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewLookupSearchProjectionFieldIndex.CrewTempId); }
		}
		/// <summary>Creates a new SvlId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlId
		{
			// The cast is checked at run time: a non-EntityField2 result makes this read throw
			// InvalidCastException, and a null result passes through as null.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewLookupSearchProjectionFieldIndex.SvlId);}
		}
		/// <summary>Creates a new PersonalCompanyNumber field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PersonalCompanyNumber
		{
			// Resolved by the PersonalCompanyNumber member, which exists only in this projection
			// among those in this namespace.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewLookupSearchProjectionFieldIndex.PersonalCompanyNumber);}
		}
		/// <summary>Creates a new LastName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastName
		{
			// LastName comes before FirstName in this class, but the order of getters has no
			// effect; each resolves by its own enum member.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewLookupSearchProjectionFieldIndex.LastName);}
		}
		/// <summary>Creates a new FirstName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FirstName
		{
			// Resolved by the FirstName member, with no trimming or case change here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewLookupSearchProjectionFieldIndex.FirstName);}
		}
		/// <summary>Creates a new BirthDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BirthDate
		{
			// BirthDate is returned as a field only; any age or date-range condition has to be
			// built by the caller.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewLookupSearchProjectionFieldIndex.BirthDate);}
		}
		/// <summary>Creates a new RankId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankId
		{
			// Resolved by the RankId member of this projection's enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewLookupSearchProjectionFieldIndex.RankId); }
		}
		/// <summary>Creates a new RankName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankName
		{
			// RankName, RankDescription and RankShortCode are three separate members, so each
			// yields its own field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewLookupSearchProjectionFieldIndex.RankName); }
		}
		/// <summary>Creates a new RankDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankDescription
		{
			// Resolved by the RankDescription member, independent of RankName above.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewLookupSearchProjectionFieldIndex.RankDescription); }
		}
		/// <summary>Creates a new RankShortCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankShortCode
		{
			// Resolved by the RankShortCode member; the getter applies no formatting.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewLookupSearchProjectionFieldIndex.RankShortCode); }
		}
		/// <summary>Creates a new ServiceStartDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceStartDate
		{
			// ServiceStartDate and ServiceEndDate are separate fields; a range over them has to be
			// built by the caller from both.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewLookupSearchProjectionFieldIndex.ServiceStartDate); }
		}
		/// <summary>Creates a new ServiceEndDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceEndDate
		{
			// Resolved by the ServiceEndDate member of this projection's enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewLookupSearchProjectionFieldIndex.ServiceEndDate); }
		}
		/// <summary>Creates a new DepId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepId
		{
			// Named DepId here where the crew-detail projections use DepartmentId; only DepId
			// exists in this enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewLookupSearchProjectionFieldIndex.DepId); }
		}
		/// <summary>Creates a new DepartmentDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentDescription
		{
			// DepartmentDescription stands where the crew-detail projections have DepartmentName;
			// each name exists only in its own enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewLookupSearchProjectionFieldIndex.DepartmentDescription); }
		}
		/// <summary>Creates a new DepartmentShortCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentShortCode
		{
			// Resolved by the DepartmentShortCode member, the one department name shared with the
			// other projections.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewLookupSearchProjectionFieldIndex.DepartmentShortCode); }
		}
		/// <summary>Creates a new Nationality field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Nationality
		{
			// A single Nationality field, where the crew-detail projections expose NatId and
			// NationDescription.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewLookupSearchProjectionFieldIndex.Nationality); }
		}
		/// <summary>Creates a new RankSequenceNumber field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankSequenceNumber
		{
			// The getter orders nothing; any sort on this field is built by the caller from the
			// returned field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewLookupSearchProjectionFieldIndex.RankSequenceNumber); }
		}
		/// <summary>Creates a new SetId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId
		{
			// Resolved by the SetId member of this projection's index enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewLookupSearchProjectionFieldIndex.SetId); }
		}
		/// <summary>Creates a new AssignedTeamNames field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AssignedTeamNames
		{
			// Plural AssignedTeamNames, unlike AssignedTeamName in the available-berth projection;
			// each name exists only in its own class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewLookupSearchProjectionFieldIndex.AssignedTeamNames);}
		}
		/// <summary>Creates a new TotalRecords field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords
		{
			// TotalRecords comes last in this class but first in the others; position has no
			// effect, since each getter resolves by enum member.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewLookupSearchProjectionFieldIndex.TotalRecords);}
		}
	}
}
