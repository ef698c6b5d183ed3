/*
 * Gives query code named, typed handles on the fields of the
 * CRWOBAvailableBerthToAddInTeamProjection result, so filters, sorts and projections can refer to
 * them without raw strings or index numbers. Each static getter follows the same path: it passes
 * one member of CRWOBAvailableBerthToAddInTeamProjectionFieldIndex to EntityFieldFactory.Create
 * and casts the result to EntityField2. The class holds no state and caches nothing, so every read
 * calls the factory again, and properties may be read in any order. A getter can only name a
 * member that exists in the index enum, so a new field needs a member there before a getter can be
 * added here.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CRWOBAvailableBerthToAddInTeamProjection</summary>
	public class CRWOBAvailableBerthToAddInTeamProjectionFields
	{
		/// <summary>Creates a new TotalRecords field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords
		{
			// The cast is checked at run time: if the factory hands back an object that is not an
			// EntityField2, reading this property throws InvalidCastException; a null result
			// passes through the cast as null.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAvailableBerthToAddInTeamProjectionFieldIndex.TotalRecords);}
		}
		/// <summary>Creates a new SvlId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlId
		{
			// Two reads of this property mean two factory calls, so keep the result in a local
			// when one query uses the field in several clauses.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAvailableBerthToAddInTeamProjectionFieldIndex.SvlId);}
		}
		/// <summary>Creates a new RankId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankId
		{
			// The argument has the type CRWOBAvailableBerthToAddInTeamProjectionFieldIndex, so the
			// same-named member of another projection's index enum cannot be passed here; the
			// RankId getters of the sibling classes resolve through their own enums.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAvailableBerthToAddInTeamProjectionFieldIndex.RankId);}
		}
		/// <summary>Creates a new RankShortCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankShortCode
		{
			// Short code and description of the rank are separate enum members, so each yields its
			// own field and they can be filtered or sorted independently.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAvailableBerthToAddInTeamProjectionFieldIndex.RankShortCode);}
		}
		/// <summary>Creates a new RankDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankDescription
		{
			// The getter applies no filter or formatting; whatever condition or sort the caller
			// builds is built from the returned field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAvailableBerthToAddInTeamProjectionFieldIndex.RankDescription);}
		}
		/// <summary>Creates a new RankSequenceNumber field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankSequenceNumber
		{
			// Nothing here orders results by this value; a sort on it has to be added by the
			// caller from the returned field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAvailableBerthToAddInTeamProjectionFieldIndex.RankSequenceNumber);}
		}
		/// <summary>Creates a new DepartmentId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentId
		{
			// Resolved by the DepartmentId member of this projection's own index enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAvailableBerthToAddInTeamProjectionFieldIndex.DepartmentId);}
		}
		/// <summary>Creates a new DepartmentShortCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentShortCode
		{
			// Follows the same factory-and-cast path as every other getter in this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAvailableBerthToAddInTeamProjectionFieldIndex.DepartmentShortCode);}
		}
		/// <summary>Creates a new DepartmentName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentName
		{
			// Renaming this property leaves the enum member untouched; the name passed to Create
			// must still match a member of the index enum or the code will not compile.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAvailableBerthToAddInTeamProjectionFieldIndex.DepartmentName);}
		}
		/// <summary>Creates a new JobCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobCode
		{
			// Resolved by the JobCode member; the getter adds no condition of its own.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAvailableBerthToAddInTeamProjectionFieldIndex.JobCode);}
		}
		/// <summary>Creates a new CostCenter field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CostCenter
		{
			// Resolved by the CostCenter member, with the same runtime cast as the other getters.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAvailableBerthToAddInTeamProjectionFieldIndex.CostCenter);}
		}
		/// <summary>Creates a new NatId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatId
		{
			// NatId and NationDescription are two enum members, so each yields a separate field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAvailableBerthToAddInTeamProjectionFieldIndex.NatId);}
		}
		/// <summary>Creates a new NationDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NationDescription
		{
			// Paired with NatId above; the two are resolved independently and share nothing but
			// the factory.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAvailableBerthToAddInTeamProjectionFieldIndex.NationDescription);}
		}
		/// <summary>Creates a new SetId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId
		{
			// Resolved by the SetId member of this projection's index enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAvailableBerthToAddInTeamProjectionFieldIndex.SetId);}
		}
		/// <summary>Creates a new CrewId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewId
		{
			// CrewId and CrewIdTemp below are distinct enum members, so they produce different
			// fields; mixing them up silently targets the other field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAvailableBerthToAddInTeamProjectionFieldIndex.CrewId);}
		}
		/// <summary>Creates a new CrewIdTemp field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewIdTemp
		{
			// Spelled CrewIdTemp in both the property and the enum member; the lookup projection
			// spells its counterpart CrewTempId, so copied code must use the spelling of the enum
			// it targets.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAvailableBerthToAddInTeamProjectionFieldIndex.CrewIdTemp);}
		}
		/// <summary>Creates a new FirstName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FirstName
		{
			// Resolved by the FirstName member; no trimming or case change happens here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAvailableBerthToAddInTeamProjectionFieldIndex.FirstName);}
		}
		/// <summary>Creates a new LastName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastName
		{
			// Resolved by the LastName member, in the same way as FirstName above.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAvailableBerthToAddInTeamProjectionFieldIndex.LastName);}
		}
		/// <summary>Creates a new SignOnDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignOnDate
		{
			// SignOnDate and SignOffDate are separate fields; a range condition over them has to
			// be built by the caller from both.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAvailableBerthToAddInTeamProjectionFieldIndex.SignOnDate);}
		}
		/// <summary>Creates a new SignOffDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignOffDate
		{
			// Resolved by the SignOffDate member, independent of SignOnDate.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAvailableBerthToAddInTeamProjectionFieldIndex.SignOffDate);}
		}
		/// <summary>Creates a new CthId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CthId
		{
			// Resolved by the CthId member of this projection's index enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAvailableBerthToAddInTeamProjectionFieldIndex.CthId);}
		}
		/// <summary>Creates a new CtdId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdId
		{
			// Resolved by the CtdId member; a new field on every read, as elsewhere in the class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAvailableBerthToAddInTeamProjectionFieldIndex.CtdId);}
		}
		/// <summary>Creates a new TcdId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcdId
		{
			// Resolved by the TcdId member; a new field on every read, as elsewhere in the class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAvailableBerthToAddInTeamProjectionFieldIndex.TcdId);}
		}
		/// <summary>Creates a new AssignedTeamName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AssignedTeamName
		{
			// Singular AssignedTeamName here, while the lookup projection exposes
			// AssignedTeamNames; each name exists only in its own class and enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAvailableBerthToAddInTeamProjectionFieldIndex.AssignedTeamName);}
		}
	}
}
