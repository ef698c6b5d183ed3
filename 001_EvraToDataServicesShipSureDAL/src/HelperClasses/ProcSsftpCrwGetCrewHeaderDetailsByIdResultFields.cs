/*
 * Exposes one LLBLGen Pro EntityField2 for each column of the
 * ProcSsftpCrwGetCrewHeaderDetailsByIdResult entity, as static read-only properties, so query code
 * can name those columns with compile-time checking instead of strings. Every getter works the
 * same way. It passes the matching member of ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex
 * to EntityFieldFactory.Create and casts the returned object to EntityField2. The class declares
 * no fields, so the properties share no state and need no call order. What one access returns
 * depends only on the factory and the enum member the getter names.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpCrwGetCrewHeaderDetailsByIdResultEntity</summary>
	public class ProcSsftpCrwGetCrewHeaderDetailsByIdResultFields
	{
		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewSurname</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewSurname
		{
			// The enum member passed to Create decides which column's field comes back, not the
			// property name. A getter here that named another member, such as CrewForeName, would
			// still compile and would quietly give callers the wrong column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewSurname);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewForeName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewForeName
		{
			// Create's result is cast explicitly to EntityField2. If the factory produced some
			// other field type for this index, the cast would throw InvalidCastException when the
			// property is read, not when the code is compiled.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewForeName);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewMiddleNames</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewMiddleNames
		{
			// This is a computed getter, not a stored value, so every read calls
			// EntityFieldFactory.Create again. Whether two reads return the same object depends on
			// the factory, not on this class, so callers that need one field object should keep it
			// in a local variable.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewMiddleNames);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewDob</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewDob
		{
			// In LLBLGen Pro an EntityField2 can be compared with a value to build a predicate or
			// placed in a sort expression. This property is therefore the handle that query code
			// uses to filter or order on the CrewDob column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewDob);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname NatId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatId
		{
			// Only the enum member changes from getter to getter. Adding a column to this result
			// means adding a member to ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex and a
			// getter of exactly this shape.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.NatId);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewPcn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPcn
		{
			// CompatibleCrewPcn, further down, follows the same pattern. Each of the two getters
			// names its own index member, so a query that uses one never touches the other's
			// column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewPcn);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewManagementOff</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewManagementOff
		{
			// The property name and the enum member are spelled identically, CrewManagementOff in
			// both places. Renaming either one alone breaks compilation here or in callers, so the
			// two must be renamed together.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewManagementOff);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrsId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrsId
		{
			// The class is not static but has only static members, so callers reach this field
			// through the type name. An instance of the class would add nothing.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrsId);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewEmploymentType</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewEmploymentType
		{
			// Reading this property has no side effect in this class beyond the factory call. It
			// can be read in any order relative to the other properties.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewEmploymentType);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewCityBirth</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewCityBirth
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewCityBirth);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewPlanRestrictType</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPlanRestrictType
		{
			// Nothing here checks the value stored in the column. The getter only identifies which
			// field of the result a query refers to.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewPlanRestrictType);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname PromotableToRank</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PromotableToRank
		{
			// PromotableToRank is retrieved independently of PersonalRankDesc and
			// PersonalRankShortCode. Each column needs its own property read when it is used in a
			// query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.PromotableToRank);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname IsForceMedicalDisplay</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsForceMedicalDisplay
		{
			// Whatever the column's data type, the getter's return type is always EntityField2.
			// Type checks on values compared against this field therefore happen inside the ORM,
			// not in this property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.IsForceMedicalDisplay);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewSeniorityDate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewSeniorityDate
		{
			// CrewSeniorityDate and ServiceStartDate, further down, are separate index members.
			// Code that filters on one date must read the matching property, because nothing maps
			// one to the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewSeniorityDate);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewEmployeeNo</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewEmployeeNo
		{
			// If the factory throws for an index it does not know, the exception comes out of this
			// property read unchanged. No getter in this class catches anything.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewEmployeeNo);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewNationalityDesc</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewNationalityDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewNationalityDesc);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname PersonalRankDesc</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PersonalRankDesc
		{
			// This is half of a pair with PersonalRankShortCode below. A query that shows both the
			// description and the short code must read the two properties separately.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.PersonalRankDesc);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname PersonalRankShortCode</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PersonalRankShortCode
		{
			// It names the index member PersonalRankShortCode. Swapping it with PersonalRankDesc
			// in the line above would compile cleanly yet reverse the two columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.PersonalRankShortCode);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewMobCellDesc</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewMobCellDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewMobCellDesc);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewOwnerPoolId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewOwnerPoolId
		{
			// This is the identifier half of the CrewOwnerPoolId and CrewOwnerPoolDesc pair.
			// Filtering usually goes through an id field like this one, while the Desc field is
			// read for display, but the class itself enforces no such use.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewOwnerPoolId);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewOwnerPoolDesc</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewOwnerPoolDesc
		{
			// This getter is paired with CrewOwnerPoolId above. The two index members are
			// separate, so each field object is created through its own Create call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewOwnerPoolDesc);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname MovementTypeDesc</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MovementTypeDesc
		{
			// This getter is paired with MovementTypeId, which sits much further down. The pair is
			// not grouped together in this class, so search for both names when changing
			// movement-type columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.MovementTypeDesc);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname ServiceStartDate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceStartDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.ServiceStartDate);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname VesselName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName
		{
			// VesselName uses the same factory entry point as every other property. Any change to
			// how EntityFieldFactory.Create builds fields affects this and all the other columns
			// at once.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.VesselName);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname SopsignedDate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SopsignedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.SopsignedDate);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname SeamanBook</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SeamanBook
		{
			// The property body is a single expression with no null handling. A null from Create
			// would come back to the caller as null, because casting a null reference does not
			// throw.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.SeamanBook);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname AvailableFrom</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvailableFrom
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.AvailableFrom);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname PreferredOnboard</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PreferredOnboard
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.PreferredOnboard);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname LengthOfContract</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LengthOfContract
		{
			// LengthOfContract is spelled with an upper-case O. The unit field below uses
			// LengthofContractUnit with a lower-case o, so callers must match each spelling
			// exactly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.LengthOfContract);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname LengthofContractUnit</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LengthofContractUnit
		{
			// LengthofContractUnit is kept exactly as the enum member is spelled. It is a column
			// distinct from LengthOfContract, and a query needs both to interpret the length.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.LengthofContractUnit);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewPermanentContractId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPermanentContractId
		{
			// Like the other id-style properties, this one only identifies the column. Joining to
			// whatever the id refers to is left to the calling query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewPermanentContractId);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname IndosCertificateNumber</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndosCertificateNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.IndosCertificateNumber);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewServiceId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewServiceId
		{
			// CrewServiceId is a separate index member from CrewPermanentContractId above. The two
			// columns are addressed through unrelated enum values despite their similar role as
			// ids.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewServiceId);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname JobCode</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.JobCode);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CostCenterDesc</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CostCenterDesc
		{
			// CostCenterDesc is exposed without a matching id property in this class. Code that
			// needs to filter by cost centre can only do so through this description field or
			// through other columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CostCenterDesc);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname FleetDescription</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FleetDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.FleetDescription);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewPromotionStatusDesc</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPromotionStatusDesc
		{
			// This getter is paired with CrewPromotionStatusColor below. Both columns describe the
			// promotion status and are fetched as two independent fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewPromotionStatusDesc);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewPromotionStatusColor</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPromotionStatusColor
		{
			// This is the colour half of the promotion-status pair. It has the same shape as
			// NtbrstatusColor further down, but the two use different index members.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewPromotionStatusColor);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname IsCrewMobileUser</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCrewMobileUser
		{
			// This is the first of a run of Is-prefixed properties. They differ from the others
			// only in their index member, since the getter's return type does not reveal the
			// column's value type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.IsCrewMobileUser);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname IsCrewPartiallyVaccinated</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCrewPartiallyVaccinated
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.IsCrewPartiallyVaccinated);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname IsCrewVaccineDetailsPresent</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCrewVaccineDetailsPresent
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.IsCrewVaccineDetailsPresent);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname IsCrewCompatibleIconVisible</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCrewCompatibleIconVisible
		{
			// This getter sits apart from CompatibleCrewName and CompatibleCrewPcn near the end.
			// Code that deals with compatible crew may need all three properties.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.IsCrewCompatibleIconVisible);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname PrimaryEmailId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrimaryEmailId
		{
			// PrimaryEmailId and CrewPrimaryMobileNumber, further down, are independent fields.
			// Reading one never brings in the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.PrimaryEmailId);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewRecruitmentTrackingId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewRecruitmentTrackingId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewRecruitmentTrackingId);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname MovementTypeId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MovementTypeId
		{
			// This is the id counterpart of MovementTypeDesc higher up. It maps to its own index
			// member, so renaming one of the pair leaves the other untouched.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.MovementTypeId);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CanIsEstimated</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CanIsEstimated
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CanIsEstimated);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewAvailabilityNotificationId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewAvailabilityNotificationId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewAvailabilityNotificationId);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname IsCrewPrimaryAddressPresent</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCrewPrimaryAddressPresent
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.IsCrewPrimaryAddressPresent);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname IsPlanningApplicable</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPlanningApplicable
		{
			// Each property call creates a field through the factory, so code that builds a long
			// predicate from many of these fields makes one Create call per property read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.IsPlanningApplicable);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewPromotionHeaderId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPromotionHeaderId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewPromotionHeaderId);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname DepartmentId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentId
		{
			// This getter is paired with DepartmentName below. Both are plain column handles, and
			// the class keeps no link between the id and the name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.DepartmentId);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname DepartmentName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentName
		{
			// This is the name half of the department pair. It is created from the DepartmentName
			// index member exactly as DepartmentId is created from its own.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.DepartmentName);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewPrimaryMobileNumber</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPrimaryMobileNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewPrimaryMobileNumber);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname NtbrstatusId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbrstatusId
		{
			// This is the first of four Ntbrstatus properties: Id, ShortCode, Desc and Color. Each
			// one maps to its own index member, and they must stay distinct for queries to read
			// the right column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.NtbrstatusId);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname NtbrstatusShortCode</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbrstatusShortCode
		{
			// This is the short-code member of the Ntbrstatus group. Pointing this getter at
			// NtbrstatusId by mistake would still compile, so check the enum member when editing.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.NtbrstatusShortCode);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname NtbrstatusDesc</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbrstatusDesc
		{
			// This is the description member of the Ntbrstatus group. Like the others, it is
			// created fresh through Create on each read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.NtbrstatusDesc);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname NtbrstatusColor</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbrstatusColor
		{
			// This is the last of the Ntbrstatus group. Its shape matches
			// CrewPromotionStatusColor, but it is a different column with a different index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.NtbrstatusColor);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname IsCrewPromotionExcluded</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCrewPromotionExcluded
		{
			// This starts the promotion-exclusion fields, which continue with
			// CrewPromotionNextAssesment and CrewPromotionExcludedRemarks. Each is reached
			// independently.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.IsCrewPromotionExcluded);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewPromotionNextAssesment</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPromotionNextAssesment
		{
			// Callers must use the name as written here, CrewPromotionNextAssesment, because both
			// the property and the enum member carry this exact spelling.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewPromotionNextAssesment);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewPromotionExcludedRemarks</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPromotionExcludedRemarks
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewPromotionExcludedRemarks);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname TotalActiveBenefits</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalActiveBenefits
		{
			// TotalActiveBenefits is exposed as a column of the result like any other. Any
			// totalling behind it happens outside this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.TotalActiveBenefits);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname DataConsentDate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DataConsentDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.DataConsentDate);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CrewGlobalId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewGlobalId
		{
			// CrewGlobalId is separate from CrewRecruitmentTrackingId and the other id properties.
			// Each id column has its own index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewGlobalId);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CompatibleCrewName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CompatibleCrewName
		{
			// This getter is paired with CompatibleCrewPcn below. The two columns are fetched
			// through separate Create calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CompatibleCrewName);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname CompatibleCrewPcn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CompatibleCrewPcn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CompatibleCrewPcn);}
		}

		/// <summary>Returns a SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance for fieldname IsDeregistered</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeregistered
		{
			// IsDeregistered is the last property. A new column added after it still needs its own
			// enum member and getter, because nothing in this class derives an index from a
			// property's position.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.IsDeregistered);}
		}
}
}
