/*
 * Publishes the columns of one procedure result as static LLBLGen EntityField2 properties, so
 * query code can name them through typed members instead of strings. Every getter works the same
 * way: it hands one FieldIndex enum member to EntityFieldFactory.Create and casts what comes back.
 * The class holds no state, and all of its members are static, so callers use it only through the
 * type name.
 */
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSSFTPCrwgetExpereinceDetailsForPromotionResult</summary>
	public class ProcSsftpCrwgetExpereinceDetailsForPromotionResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwgetExpereinceDetailsForPromotionResultFields.IsStcwcAvailable field instance</summary>
		public static EntityField2 IsStcwcAvailable
		{
			// Nothing is cached, so reading this property twice makes two factory calls; store the
			// returned field in a local if the same field object is needed in more than one place.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetExpereinceDetailsForPromotionResultFieldIndex.IsStcwcAvailable);}
		}
		/// <summary>Creates a new ProcSsftpCrwgetExpereinceDetailsForPromotionResultFields.SeaTimeExperienceInMonth field instance</summary>
		public static EntityField2 SeaTimeExperienceInMonth
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetExpereinceDetailsForPromotionResultFieldIndex.SeaTimeExperienceInMonth);}
		}
		/// <summary>Creates a new ProcSsftpCrwgetExpereinceDetailsForPromotionResultFields.VesTypeExperienceInMonth field instance</summary>
		public static EntityField2 VesTypeExperienceInMonth
		{
			// The explicit cast throws InvalidCastException at runtime if the factory ever returns
			// a field of another type for this index.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetExpereinceDetailsForPromotionResultFieldIndex.VesTypeExperienceInMonth);}
		}
		/// <summary>Creates a new ProcSsftpCrwgetExpereinceDetailsForPromotionResultFields.VesselTypeId field instance</summary>
		public static EntityField2 VesselTypeId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetExpereinceDetailsForPromotionResultFieldIndex.VesselTypeId);}
		}
		/// <summary>Creates a new ProcSsftpCrwgetExpereinceDetailsForPromotionResultFields.VesselTypeShortcode field instance</summary>
		public static EntityField2 VesselTypeShortcode
		{
			// VesselTypeId, VesselTypeShortcode and VesselTypeDesc are three separate properties,
			// so a projection that needs the id together with its text must read each one.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetExpereinceDetailsForPromotionResultFieldIndex.VesselTypeShortcode);}
		}
		/// <summary>Creates a new ProcSsftpCrwgetExpereinceDetailsForPromotionResultFields.VesselTypeDesc field instance</summary>
		public static EntityField2 VesselTypeDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetExpereinceDetailsForPromotionResultFieldIndex.VesselTypeDesc);}
		}
		/// <summary>Creates a new ProcSsftpCrwgetExpereinceDetailsForPromotionResultFields.EngineExperienceInMonth field instance</summary>
		public static EntityField2 EngineExperienceInMonth
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetExpereinceDetailsForPromotionResultFieldIndex.EngineExperienceInMonth);}
		}
		/// <summary>Creates a new ProcSsftpCrwgetExpereinceDetailsForPromotionResultFields.EngineTypeId field instance</summary>
		public static EntityField2 EngineTypeId
		{
			// The EngineType group mirrors the VesselType group; the two share no code, so a
			// change to one group does not carry over to the other.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetExpereinceDetailsForPromotionResultFieldIndex.EngineTypeId);}
		}
		/// <summary>Creates a new ProcSsftpCrwgetExpereinceDetailsForPromotionResultFields.EngineTypeShortcode field instance</summary>
		public static EntityField2 EngineTypeShortcode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetExpereinceDetailsForPromotionResultFieldIndex.EngineTypeShortcode);}
		}
		/// <summary>Creates a new ProcSsftpCrwgetExpereinceDetailsForPromotionResultFields.EngineTypeDesc field instance</summary>
		public static EntityField2 EngineTypeDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetExpereinceDetailsForPromotionResultFieldIndex.EngineTypeDesc);}
		}
		/// <summary>Creates a new ProcSsftpCrwgetExpereinceDetailsForPromotionResultFields.CrewInterviewDetailsId field instance</summary>
		public static EntityField2 CrewInterviewDetailsId
		{
			// The CrewInterview properties use their enum member names exactly as they stand, so
			// calling code must spell them the same way.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetExpereinceDetailsForPromotionResultFieldIndex.CrewInterviewDetailsId);}
		}
		/// <summary>Creates a new ProcSsftpCrwgetExpereinceDetailsForPromotionResultFields.CrewInterviewer field instance</summary>
		public static EntityField2 CrewInterviewer
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetExpereinceDetailsForPromotionResultFieldIndex.CrewInterviewer);}
		}
		/// <summary>Creates a new ProcSsftpCrwgetExpereinceDetailsForPromotionResultFields.CrewIntervieweDate field instance</summary>
		public static EntityField2 CrewIntervieweDate
		{
			// If this member is renamed or removed in the index enum, this line fails at compile
			// time rather than at query time.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetExpereinceDetailsForPromotionResultFieldIndex.CrewIntervieweDate);}
		}
		/// <summary>Creates a new ProcSsftpCrwgetExpereinceDetailsForPromotionResultFields.CrewIntervieweOutcome field instance</summary>
		public static EntityField2 CrewIntervieweOutcome
		{
			// Adding a new column means adding both an index enum member and a getter of this same
			// shape, since the getter cannot exist without the member.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetExpereinceDetailsForPromotionResultFieldIndex.CrewIntervieweOutcome);}
		}
	}
}
