namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Typed accessors for the columns of the mobilisation checklist template questions resultset.
	/// Each getter calls the factory on every access, so callers get a new EntityField2 each time
	/// and can set an alias or expression on one without touching any other use.
	/// </summary>
	public class ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultFields
	{
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 McqId
		{
			// The resultset is chosen by the field index enum, not by the property name. Renaming
			// this property changes nothing in the query, but changing the enum member points the
			// field at another column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultFieldIndex.McqId); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AnswerId
		{
			// Answer columns are listed on the same row as the question they answer, so one row
			// holds both the question's template and header ids and the answer's value and remark.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultFieldIndex.AnswerId); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TemplateId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultFieldIndex.TemplateId); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HeaderId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultFieldIndex.HeaderId); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Question
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultFieldIndex.Question); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AnswerDataType
		{
			// The data type column sits beside the answer value column, which lets a caller read
			// the stored value with the type that this row gives.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultFieldIndex.AnswerDataType); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AnswerValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultFieldIndex.AnswerValue); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AnswerRemark
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultFieldIndex.AnswerRemark); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HtmId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultFieldIndex.HtmId); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedByName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultFieldIndex.UpdatedByName); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultFieldIndex.UpdatedOn); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsMandatory
		{
			// The mandatory and N/A option flags are separate columns, so filters on one ignore
			// the other; a caller that needs both must add both predicates.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultFieldIndex.IsMandatory); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsNaoptionAvailable
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultFieldIndex.IsNaoptionAvailable); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QuestionShortCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultFieldIndex.QuestionShortCode); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoFillAnswerValue
		{
			// The auto-fill value and remark come back as their own columns, beside the answer
			// value and remark. Code that reads the answer does not pick up these columns unless
			// it names them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultFieldIndex.AutoFillAnswerValue); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoFillAnswerRemark
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultFieldIndex.AutoFillAnswerRemark); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			// Each property uses the matching member of the same field index enum. When a column
			// is added to the resultset, the enum and this class have to change together or the
			// factory builds the wrong field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultFieldIndex.CreatedDate); }
		}
	}
}
