/*
 * Makes each field of the CrewInterviewDetail entity available as a static EntityField2 that
 * LLBLGen Pro adapter code can put into predicates, sort expressions and projections. Every getter
 * follows one path: it takes a CrewInterviewDetailFieldIndex member, passes it to
 * EntityFieldFactory.Create, and casts the result to EntityField2. The class has no fields or
 * constructor logic and caches nothing, so the factory runs on each property read and reads need
 * no particular order. This is the largest of the field classes shown, with twenty properties.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewInterviewDetailEntity</summary>
	public class CrewInterviewDetailFields
	{
		/// <summary>
		/// CriCancelled is produced like every other field. How its values are stored or compared
		/// is fixed by the factory's field definition, not by anything here.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CriCancelled
		{
			// The full namespace qualification of EntityFieldFactory and the cast type means the
			// getter compiles without using directives, which this file does not have.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewInterviewDetailFieldIndex.CriCancelled);}
		}

		/// <summary>
		/// CriCandidateRejectReason and CriCandidateType are separate enum members, so each passes
		/// its own index and gets its own field.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CriCandidateRejectReason
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewInterviewDetailFieldIndex.CriCandidateRejectReason);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CriCandidateType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewInterviewDetailFieldIndex.CriCandidateType);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CriCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewInterviewDetailFieldIndex.CriCreatedBy);}
		}

		/// <summary>
		/// CriCreatedOn and CriUpdatedOn sit beside CriCreatedBy and CriUpdatedBy, matching the
		/// created and updated pairs in the vessel field classes rather than the CreateDate form of
		/// the crew and office classes.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CriCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewInterviewDetailFieldIndex.CriCreatedOn);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CriId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewInterviewDetailFieldIndex.CriId);}
		}

		/// <summary>
		/// CriInterviewDate is a separate field from CriCreatedOn. Filtering on one does not filter
		/// on the other.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CriInterviewDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewInterviewDetailFieldIndex.CriInterviewDate);}
		}

		/// <summary>
		/// CriInterviewer, CriInterviewerPosition and CriInterviewerReference share a prefix but
		/// map to three enum members, so each property yields its own field.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CriInterviewer
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewInterviewDetailFieldIndex.CriInterviewer);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CriInterviewerPosition
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewInterviewDetailFieldIndex.CriInterviewerPosition);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CriInterviewerReference
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewInterviewDetailFieldIndex.CriInterviewerReference);}
		}

		/// <summary>
		/// CriInterviewOutcome and CriReasonsForDecision are fetched the same way. Any link between
		/// their values is not enforced by this class.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CriInterviewOutcome
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewInterviewDetailFieldIndex.CriInterviewOutcome);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CriReasonsForDecision
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewInterviewDetailFieldIndex.CriReasonsForDecision);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CriRemarks
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewInterviewDetailFieldIndex.CriRemarks);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CriUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewInterviewDetailFieldIndex.CriUpdatedBy);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CriUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewInterviewDetailFieldIndex.CriUpdatedOn);}
		}

		/// <summary>
		/// CriVesselName and VesId both exist here as separate enum members, so a query can filter
		/// on either one without touching the other.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CriVesselName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewInterviewDetailFieldIndex.CriVesselName);}
		}

		/// <summary>
		/// CrwId, RnkId, Rowguid and VesId pass CrewInterviewDetailFieldIndex members, so
		/// same-named properties in other field classes refer to different entities' fields.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewInterviewDetailFieldIndex.CrwId);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewInterviewDetailFieldIndex.RnkId);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewInterviewDetailFieldIndex.Rowguid);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// The last getter repeats the pattern. A new field added to
			// CrewInterviewDetailFieldIndex gets no property until one is written here to pass it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewInterviewDetailFieldIndex.VesId);}
		}

	}
}
