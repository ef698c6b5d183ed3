/*
 * Exposes the columns of the ProcSsftpGetDispensationForApprovalByUserId result set as static
 * read-only properties. Each getter passes its matching member of
 * ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex to EntityFieldFactory.Create and
 * casts the result to EntityField2. No state is held between reads and no getter calls another, so
 * the properties can be read in any order without creating an instance.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Static helper class to produce so called 'IEntityFields' objects for use to define resultsets for typed resultset classes. 
	/// Produces the fields required to build a resultset class for a predefined resultset in the structure.</summary>
	public class ProcSsftpGetDispensationForApprovalByUserIdResultFields
	{
		/// <summary>Creates a new ProcSsftpGetDispensationForApprovalByUserIdResultFields.DispensationId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DispensationId
		{
			// DispensationId is selected only by the index member passed to the factory; in this
			// class the property name always matches the enum member's name, which is how a getter
			// is paired with its column.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.DispensationId)));}
		}

		/// <summary>Creates a new ProcSsftpGetDispensationForApprovalByUserIdResultFields.CrewId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewId
		{
			// The explicit cast throws InvalidCastException if the factory returns an object of
			// another runtime type, while a null result passes through the cast unchanged.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.CrewId)));}
		}

		/// <summary>Creates a new ProcSsftpGetDispensationForApprovalByUserIdResultFields.CrewFirstName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewFirstName
		{
			// No static field caches the result, so every read of CrewFirstName goes back to the
			// factory rather than sharing one object among callers.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.CrewFirstName)));}
		}

		/// <summary>Creates a new ProcSsftpGetDispensationForApprovalByUserIdResultFields.CrewMiddleName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewMiddleName
		{
			// Two reads of CrewMiddleName mean two factory calls; keep the first result in a local
			// if the same object is needed in several places.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.CrewMiddleName)));}
		}

		/// <summary>Creates a new ProcSsftpGetDispensationForApprovalByUserIdResultFields.CrewLastName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewLastName
		{
			// The index member is passed on without any check here, so any validation of it is
			// left to the factory.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.CrewLastName)));}
		}

		/// <summary>Creates a new ProcSsftpGetDispensationForApprovalByUserIdResultFields.DispensationType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DispensationType
		{
			// Being static with no setter, DispensationType can be read without an instance and
			// cannot be reassigned by callers.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.DispensationType)));}
		}

		/// <summary>Creates a new ProcSsftpGetDispensationForApprovalByUserIdResultFields.DocumentDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocumentDescription
		{
			// Only the enum member differs between getters, so adding a column means adding an
			// index member and one getter of this same shape.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.DocumentDescription)));}
		}

		/// <summary>Creates a new ProcSsftpGetDispensationForApprovalByUserIdResultFields.DispensationStatusId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DispensationStatusId
		{
			// DispensationStatusId and DispensationStatus below have separate index members; each
			// must be requested on its own when both are wanted.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.DispensationStatusId)));}
		}

		/// <summary>Creates a new ProcSsftpGetDispensationForApprovalByUserIdResultFields.DispensationStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DispensationStatus
		{
			// Fully qualified type names mean this file needs no using directives.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.DispensationStatus)));}
		}

		/// <summary>Creates a new ProcSsftpGetDispensationForApprovalByUserIdResultFields.ServiceId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceId
		{
			// ServiceId's getter has no effect beyond the factory call.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.ServiceId)));}
		}

		/// <summary>Creates a new ProcSsftpGetDispensationForApprovalByUserIdResultFields.ServiceStartDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceStartDate
		{
			// ServiceStartDate and ServiceEndDate below are independent fields; nothing here
			// relates or orders their values.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.ServiceStartDate)));}
		}

		/// <summary>Creates a new ProcSsftpGetDispensationForApprovalByUserIdResultFields.ServiceEndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceEndDate
		{
			// The end date comes from its own index member, not from anything derived from the
			// start field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.ServiceEndDate)));}
		}

		/// <summary>Creates a new ProcSsftpGetDispensationForApprovalByUserIdResultFields.VesselName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName
		{
			// VesselName shares its name with a field of the crew-service expense result class,
			// but reads a different index enum, so the two are distinct fields.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.VesselName)));}
		}

		/// <summary>Creates a new ProcSsftpGetDispensationForApprovalByUserIdResultFields.RankDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankDescription
		{
			// RankDescription likewise comes from this class's own index enum despite the matching
			// name in the expense result class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.RankDescription)));}
		}

		/// <summary>Creates a new ProcSsftpGetDispensationForApprovalByUserIdResultFields.IsExpired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsExpired
		{
			// This getter neither computes nor checks expiry; whatever IsExpired holds comes from
			// the result set.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.IsExpired)));}
		}

		/// <summary>Creates a new ProcSsftpGetDispensationForApprovalByUserIdResultFields.DispensationExpiresOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DispensationExpiresOn
		{
			// Nothing in this class links DispensationExpiresOn to IsExpired above.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.DispensationExpiresOn)));}
		}

		/// <summary>Creates a new ProcSsftpGetDispensationForApprovalByUserIdResultFields.RequestedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedBy
		{
			// RequestedBy is passed through its own index member with no conversion here.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.RequestedBy)));}
		}

		/// <summary>Creates a new ProcSsftpGetDispensationForApprovalByUserIdResultFields.RequestedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedOn
		{
			// RequestedOn and RequestedBy are paired only by name; each getter builds its field
			// independently.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.RequestedOn)));}
		}

		/// <summary>Creates a new ProcSsftpGetDispensationForApprovalByUserIdResultFields.ApprovedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApprovedBy
		{
			// ApprovedBy and ApprovedById below are separate index members, so which one a result
			// set uses is the caller's choice.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.ApprovedBy)));}
		}

		/// <summary>Creates a new ProcSsftpGetDispensationForApprovalByUserIdResultFields.ApprovedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApprovedDate
		{
			// A change to the factory's return type affects ApprovedDate and every other getter
			// alike, since all share this cast.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.ApprovedDate)));}
		}

		/// <summary>Creates a new ProcSsftpGetDispensationForApprovalByUserIdResultFields.Notes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Notes
		{
			// Notes gets no special handling beyond the shared create-and-cast step.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.Notes)));}
		}

		/// <summary>Creates a new ProcSsftpGetDispensationForApprovalByUserIdResultFields.CrewPcn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPcn
		{
			// CrewPcn differs in name from the Pcn field of the expense result class and uses this
			// class's own index enum.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.CrewPcn)));}
		}

		/// <summary>Creates a new ProcSsftpGetDispensationForApprovalByUserIdResultFields.Nationality field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Nationality
		{
			// Nationality is reached through its matching index member, with no lookup in this
			// class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.Nationality)));}
		}

		/// <summary>Creates a new ProcSsftpGetDispensationForApprovalByUserIdResultFields.ApprovedById field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApprovedById
		{
			// A new result-set column is reachable here only once it has both an enum member and a
			// getter like this one.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.ApprovedById)));}
		}
	}
}
