namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	/// <summary>Field Creation Class for entity EnvironmentSewageLogbookDetailProjectionEntity</summary>
	public class EnvironmentSewageLogbookDetailProjectionFields
	{
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.RecordId field instance</summary>
		public static EntityField2 RecordId
		{
			// Every property in this class calls the factory each time it is read, so two reads of
			// RecordId give two separate field objects. Setting an alias, aggregate or expression
			// on one leaves the other, and any later read, unchanged. When the same configured
			// field must appear in both a select list and a sort or filter clause, keep the result
			// in a local variable.
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.RecordId);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.EntId field instance</summary>
		public static EntityField2 EntId
		{
			// The cast assumes the factory returns an EntityField2 for this index. If the index
			// enum and the factory's registered fields fall out of step, the cast throws
			// InvalidCastException at run time or yields a different column. The compiler does not
			// catch either case.
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.EntId);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.EntCode field instance</summary>
		public static EntityField2 EntCode
		{
			// Each property is tied to its column only by the matching member of
			// EnvironmentSewageLogbookDetailProjectionFieldIndex. Removing that member breaks
			// compilation here. Reordering or renumbering the members compiles but can quietly
			// point this property at another column.
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.EntCode);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.StartDate field instance</summary>
		public static EntityField2 StartDate
		{
			// StartDate and EndDate are independent fields. A period filter needs one predicate on
			// each, built from two separate reads, and nothing in this class requires StartDate to
			// fall before EndDate.
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.StartDate);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.EndDate field instance</summary>
		public static EntityField2 EndDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.EndDate);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.AtPort field instance</summary>
		public static EntityField2 AtPort
		{
			// AtPort and AtSea are exposed as two unrelated fields. A predicate on one says
			// nothing about the value of the other, so filter on both when the combination
			// matters.
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.AtPort);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.AtSea field instance</summary>
		public static EntityField2 AtSea
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.AtSea);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.StartLatitude field instance</summary>
		public static EntityField2 StartLatitude
		{
			// Position data comes as four separate fields: start latitude and longitude, and end
			// latitude and longitude. A coordinate is only complete when both halves of a pair are
			// selected. Each half is a new field instance, so aliases must be set on each one
			// separately.
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.StartLatitude);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.StartLongitude field instance</summary>
		public static EntityField2 StartLongitude
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.StartLongitude);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.EndLatitude field instance</summary>
		public static EntityField2 EndLatitude
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.EndLatitude);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.EndLongitude field instance</summary>
		public static EntityField2 EndLongitude
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.EndLongitude);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.PortId field instance</summary>
		public static EntityField2 PortId
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.PortId);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.PortName field instance</summary>
		public static EntityField2 PortName
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.PortName);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.StatusId field instance</summary>
		public static EntityField2 StatusId
		{
			// Status is exposed three ways: id, short code and description, each with its own
			// index member. Filtering on one does not constrain the others beyond what the
			// underlying view guarantees.
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.StatusId);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.StatusShortCode field instance</summary>
		public static EntityField2 StatusShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.StatusShortCode);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.StatusDescription field instance</summary>
		public static EntityField2 StatusDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.StatusDescription);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.SpecialArea field instance</summary>
		public static EntityField2 SpecialArea
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.SpecialArea);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.SpecialAreaDescription field instance</summary>
		public static EntityField2 SpecialAreaDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.SpecialAreaDescription);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.SewageType field instance</summary>
		public static EntityField2 SewageType
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.SewageType);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.SewageTypeDescription field instance</summary>
		public static EntityField2 SewageTypeDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.SewageTypeDescription);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.DistanceFromNearestLand field instance</summary>
		public static EntityField2 DistanceFromNearestLand
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.DistanceFromNearestLand);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.ShipSpeed field instance</summary>
		public static EntityField2 ShipSpeed
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.ShipSpeed);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.TankName field instance</summary>
		public static EntityField2 TankName
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.TankName);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.DischargeQuantity field instance</summary>
		public static EntityField2 DischargeQuantity
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.DischargeQuantity);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.IsMaxApprovedDischargeRate field instance</summary>
		public static EntityField2 IsMaxApprovedDischargeRate
		{
			// This returns a field descriptor, not the flag's value. To use it as a filter, build
			// a predicate such as an equality comparison from it, because the property itself
			// cannot be tested in C#.
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.IsMaxApprovedDischargeRate);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.IsDeleted field instance</summary>
		public static EntityField2 IsDeleted
		{
			// IsDeleted is only a projected column. Nothing in this class excludes deleted
			// records, so any query that should hide them must add its own predicate on this
			// field.
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.IsDeleted);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.ReportedById field instance</summary>
		public static EntityField2 ReportedById
		{
			// The reporter, approver and verifier each come as an id, a name and a rank, through
			// separate properties. Selecting the name without the id, or the reverse, is allowed
			// here, and nothing links the three fields of one person together.
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.ReportedById);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.Reporter field instance</summary>
		public static EntityField2 Reporter
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.Reporter);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.ReporterRank field instance</summary>
		public static EntityField2 ReporterRank
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.ReporterRank);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.ReportedDate field instance</summary>
		public static EntityField2 ReportedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.ReportedDate);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.ApproverId field instance</summary>
		public static EntityField2 ApproverId
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.ApproverId);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.Approver field instance</summary>
		public static EntityField2 Approver
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.Approver);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.ApproverRank field instance</summary>
		public static EntityField2 ApproverRank
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.ApproverRank);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.ApprovedDate field instance</summary>
		public static EntityField2 ApprovedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.ApprovedDate);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.VerifierId field instance</summary>
		public static EntityField2 VerifierId
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.VerifierId);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.Verifier field instance</summary>
		public static EntityField2 Verifier
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.Verifier);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.VerifierRank field instance</summary>
		public static EntityField2 VerifierRank
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.VerifierRank);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.VerifiedDate field instance</summary>
		public static EntityField2 VerifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.VerifiedDate);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.DeleteReason field instance</summary>
		public static EntityField2 DeleteReason
		{
			// The delete details (reason, name, rank and date) sit beside IsDeleted, but this
			// class does not tie them to it. Any consistency between these columns and the flag
			// comes from the view's data, not from this code.
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.DeleteReason);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.DeletedByName field instance</summary>
		public static EntityField2 DeletedByName
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.DeletedByName);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.DeletedByRank field instance</summary>
		public static EntityField2 DeletedByRank
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.DeletedByRank);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.DeleteDate field instance</summary>
		public static EntityField2 DeleteDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.DeleteDate);	}
		}
		
		/// <summary>Creates a new EnvironmentSewageLogbookDetailProjectionEntity.ReportPrintFooterDescription field instance</summary>
		public static EntityField2 ReportPrintFooterDescription
		{
			// Reading any property here never touches the database. It only builds a field
			// descriptor that a query or projection consumes later, so these getters cost only one
			// allocation per call.
			get { return (EntityField2)EntityFieldFactory.Create(EnvironmentSewageLogbookDetailProjectionFieldIndex.ReportPrintFooterDescription);	}
		}
	}
}
