using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMobChecklistQuestionEntity</summary>
	public class CrewMobChecklistQuestionFields
	{
		/// <summary>Creates a new McqId field instance</summary>
		public static EntityField2 McqId
		{
			// Each get returns a new field built from the CrewMobChecklistQuestionFieldIndex value
			// of the same name.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobChecklistQuestionFieldIndex.McqId);}
		}

		/// <summary>Creates a new McqDescription field instance</summary>
		public static EntityField2 McqDescription
		{
			// Question text lives here and also in McaQuestionDescription on answers, so a
			// question can be found by either one.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobChecklistQuestionFieldIndex.McqDescription);}
		}

		/// <summary>Creates a new McqNaapplicable field instance</summary>
		public static EntityField2 McqNaapplicable
		{
			// The name is kept as it stands; it is an ordinary field and can be used in a filter
			// like any other.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobChecklistQuestionFieldIndex.McqNaapplicable);}
		}

		/// <summary>Creates a new McqAnswerDataType field instance</summary>
		public static EntityField2 McqAnswerDataType
		{
			// This type can differ from the McaAnswerDataType saved with each answer, so a filter
			// on one field does not cover the other.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobChecklistQuestionFieldIndex.McqAnswerDataType);}
		}

		/// <summary>Creates a new McqCancelled field instance</summary>
		public static EntityField2 McqCancelled
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobChecklistQuestionFieldIndex.McqCancelled);}
		}

		/// <summary>Creates a new McqCreatedBy field instance</summary>
		public static EntityField2 McqCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobChecklistQuestionFieldIndex.McqCreatedBy);}
		}

		/// <summary>Creates a new McqCreatedOn field instance</summary>
		public static EntityField2 McqCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobChecklistQuestionFieldIndex.McqCreatedOn);}
		}

		/// <summary>Creates a new McqUpdatedBy field instance</summary>
		public static EntityField2 McqUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobChecklistQuestionFieldIndex.McqUpdatedBy);}
		}

		/// <summary>Creates a new McqUpdatedOn field instance</summary>
		public static EntityField2 McqUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobChecklistQuestionFieldIndex.McqUpdatedOn);}
		}

		/// <summary>Creates a new Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobChecklistQuestionFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new McqShortCode field instance</summary>
		public static EntityField2 McqShortCode
		{
			// McqShortCode is an ordinary field here; nothing in this class makes it unique, so a
			// lookup by it may return more than one row.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobChecklistQuestionFieldIndex.McqShortCode);}
		}

	}
}
