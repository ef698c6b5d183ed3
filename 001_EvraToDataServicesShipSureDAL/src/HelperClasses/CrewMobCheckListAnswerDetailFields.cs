using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMobCheckListAnswerDetailEntity</summary>
	public class CrewMobCheckListAnswerDetailFields
	{
		/// <summary>Creates a new McaId field instance</summary>
		public static EntityField2 McaId
		{
			// Each get returns a new field object built from the
			// CrewMobCheckListAnswerDetailFieldIndex entry of the same name.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobCheckListAnswerDetailFieldIndex.McaId);}
		}

		/// <summary>Creates a new HtmId field instance</summary>
		public static EntityField2 HtmId
		{
			// HtmId here is the same name as the key in
			// CrewMobCheckListHeaderTemplateMappingFields, which is what a join between the two
			// can match on.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobCheckListAnswerDetailFieldIndex.HtmId);}
		}

		/// <summary>Creates a new McqId field instance</summary>
		public static EntityField2 McqId
		{
			// McqId matches the question key in CrewMobChecklistQuestionFields, so answers can be
			// joined to their questions.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobCheckListAnswerDetailFieldIndex.McqId);}
		}

		/// <summary>Creates a new McaQuestionDescription field instance</summary>
		public static EntityField2 McaQuestionDescription
		{
			// The answer row holds its own question description text apart from the question
			// table, so filtering on this field and on McqDescription can match different rows.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobCheckListAnswerDetailFieldIndex.McaQuestionDescription);}
		}

		/// <summary>Creates a new McaAnswerValue field instance</summary>
		public static EntityField2 McaAnswerValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobCheckListAnswerDetailFieldIndex.McaAnswerValue);}
		}

		/// <summary>Creates a new McaAnswerNotes field instance</summary>
		public static EntityField2 McaAnswerNotes
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobCheckListAnswerDetailFieldIndex.McaAnswerNotes);}
		}

		/// <summary>Creates a new McaAnswerDataType field instance</summary>
		public static EntityField2 McaAnswerDataType
		{
			// There is an answer data type here and another in CrewMobChecklistQuestionFields, so
			// a filter on one does not check the other.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobCheckListAnswerDetailFieldIndex.McaAnswerDataType);}
		}

		/// <summary>Creates a new McaCancelled field instance</summary>
		public static EntityField2 McaCancelled
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobCheckListAnswerDetailFieldIndex.McaCancelled);}
		}

		/// <summary>Creates a new McaCreatedBy field instance</summary>
		public static EntityField2 McaCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobCheckListAnswerDetailFieldIndex.McaCreatedBy);}
		}

		/// <summary>Creates a new McaCreatedOn field instance</summary>
		public static EntityField2 McaCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobCheckListAnswerDetailFieldIndex.McaCreatedOn);}
		}

		/// <summary>Creates a new McaUpdatedBy field instance</summary>
		public static EntityField2 McaUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobCheckListAnswerDetailFieldIndex.McaUpdatedBy);}
		}

		/// <summary>Creates a new McaUpdatedOn field instance</summary>
		public static EntityField2 McaUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobCheckListAnswerDetailFieldIndex.McaUpdatedOn);}
		}

		/// <summary>Creates a new Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobCheckListAnswerDetailFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new McaAutoFillAnswerValue field instance</summary>
		public static EntityField2 McaAutoFillAnswerValue
		{
			// The auto-filled value is a separate field from McaAnswerValue, so a query on one
			// does not match the other.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobCheckListAnswerDetailFieldIndex.McaAutoFillAnswerValue);}
		}

		/// <summary>Creates a new McaAutoFillRemarks field instance</summary>
		public static EntityField2 McaAutoFillRemarks
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobCheckListAnswerDetailFieldIndex.McaAutoFillRemarks);}
		}

	}
}
