/*
 * Hands out typed EntityField2 handles for the fields of the CRWOBMappedCrewMemberDetailProjection
 * result, so query code can name them in conditions, sorts and projections. Every getter passes
 * one member of CRWOBMappedCrewMemberDetailProjectionFieldIndex to EntityFieldFactory.Create and
 * casts the returned object to EntityField2. No state is kept and nothing is cached, so each
 * property read goes back to the factory, and the order of reads does not matter. The class shares
 * most field names with the available-berth projection but adds ParentCthId, TeamName and a second
 * record-count field, and has no AssignedTeamName.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CRWOBMappedCrewMemberDetailProjection</summary>
	public class CRWOBMappedCrewMemberDetailProjectionFields
	{
		/// <summary>Creates a new TotalRecords field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords
		{
			// TotalRecords and TotalRecords1 further down are two separate enum members, so they
			// produce two different fields; code that reads one cannot assume it holds the other's
			// value.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.TotalRecords);}
		}
		/// <summary>Creates a new CthId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CthId
		{
			// Resolved by this projection's CthId member; unlike the available-berth projection,
			// CthId comes early here, so the enum order differs between the two.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.CthId);}
		}
		/// <summary>Creates a new ParentCthId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentCthId
		{
			// ParentCthId and CthId are distinct members and give distinct fields; a condition
			// that links the two has to be built by the caller from both getters.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.ParentCthId);}
		}
		/// <summary>Creates a new TeamName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TeamName
		{
			// TeamName exists only in this projection; the available-berth projection offers
			// AssignedTeamName instead.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.TeamName);}
		}
		/// <summary>Creates a new TotalRecords1 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords1
		{
			// Resolved by the TotalRecords1 member, not TotalRecords; choosing the wrong getter
			// silently reads the other count field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.TotalRecords1);}
		}
		/// <summary>Creates a new SvlId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlId
		{
			// Typed through CRWOBMappedCrewMemberDetailProjectionFieldIndex, so the member passed
			// here cannot come from the available-berth or lookup enums, even where the names
			// match.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.SvlId);}
		}
		/// <summary>Creates a new RankId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankId
		{
			// The cast is checked at run time: a factory result that is not an EntityField2 makes
			// this read throw InvalidCastException, and a null result comes back as null.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.RankId);}
		}
		/// <summary>Creates a new RankShortCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankShortCode
		{
			// Resolved by the RankShortCode member; the getter applies no formatting.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.RankShortCode);}
		}
		/// <summary>Creates a new RankDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankDescription
		{
			// Resolved by the RankDescription member, separate from the short code above.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.RankDescription);}
		}
		/// <summary>Creates a new RankSequenceNumber field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankSequenceNumber
		{
			// The getter sorts nothing; an ordering on this field has to be built by the caller
			// from the returned field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.RankSequenceNumber);}
		}
		/// <summary>Creates a new DepartmentId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentId
		{
			// Resolved by the DepartmentId member of this projection's index enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.DepartmentId);}
		}
		/// <summary>Creates a new DepartmentShortCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentShortCode
		{
			// Same factory-and-cast path as every other getter in this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.DepartmentShortCode);}
		}
		/// <summary>Creates a new DepartmentName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentName
		{
			// Renaming the property does not rename the enum member; the name passed to Create
			// must still exist in the enum or the code will not compile.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.DepartmentName);}
		}
		/// <summary>Creates a new JobCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobCode
		{
			// Resolved by the JobCode member; no condition is attached here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.JobCode);}
		}
		/// <summary>Creates a new CostCenter field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CostCenter
		{
			// Resolved by the CostCenter member of this projection's enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.CostCenter);}
		}
		/// <summary>Creates a new NatId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatId
		{
			// NatId and NationDescription are separate members and give separate fields.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.NatId);}
		}
		/// <summary>Creates a new NationDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NationDescription
		{
			// Resolved independently of NatId above; the two share nothing but the factory call.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.NationDescription);}
		}
		/// <summary>Creates a new SetId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId
		{
			// Resolved by the SetId member of this projection's index enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.SetId);}
		}
		/// <summary>Creates a new CrewId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewId
		{
			// CrewId and CrewIdTemp below are different members; swapping them targets the other
			// field without any error.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.CrewId);}
		}
		/// <summary>Creates a new CrewIdTemp field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewIdTemp
		{
			// Spelled CrewIdTemp here, matching the available-berth projection; the lookup
			// projection uses CrewTempId instead.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.CrewIdTemp);}
		}
		/// <summary>Creates a new FirstName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FirstName
		{
			// Resolved by the FirstName member, with no trimming or case change.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.FirstName);}
		}
		/// <summary>Creates a new LastName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastName
		{
			// Resolved by the LastName member, in the same way as FirstName.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.LastName);}
		}
		/// <summary>Creates a new SignOnDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignOnDate
		{
			// SignOnDate and SignOffDate are independent fields; a date range over them has to be
			// built by the caller.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.SignOnDate);}
		}
		/// <summary>Creates a new SignOffDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignOffDate
		{
			// Resolved by the SignOffDate member of this projection's enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.SignOffDate);}
		}
		/// <summary>Creates a new CtdId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdId
		{
			// Resolved by the CtdId member; every read calls the factory again.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.CtdId);}
		}
		/// <summary>Creates a new TcdId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcdId
		{
			// Resolved by the TcdId member; there is no CthId getter at the end as in the
			// available-berth projection, because CthId appears near the top of this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBMappedCrewMemberDetailProjectionFieldIndex.TcdId);}
		}
	}
}
