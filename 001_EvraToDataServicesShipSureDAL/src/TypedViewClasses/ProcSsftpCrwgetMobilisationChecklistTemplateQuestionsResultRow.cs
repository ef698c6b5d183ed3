/*
 * Holds one checklist question with its template, header and answer fields as flat mutable
 * properties; no answer rules are enforced here.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultRow
	{
		public ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultRow()
		{
		}

		/// <summary>
		/// AnswerDataType is a nullable integer code, and what each value means is not defined in
		/// this type.
		/// </summary>
		public Nullable<System.Int32> AnswerDataType { get; set; }

		public string AnswerId { get; set; }

		public string AnswerRemark { get; set; }

		/// <summary>
		/// Answers are stored as text whatever AnswerDataType says, and the auto-fill value and
		/// remark sit beside them rather than replacing them.
		/// </summary>
		public string AnswerValue { get; set; }

		public string AutoFillAnswerRemark { get; set; }

		public string AutoFillAnswerValue { get; set; }

		public Nullable<System.DateTime> CreatedDate { get; set; }

		public string HeaderId { get; set; }

		public string HtmId { get; set; }

		/// <summary>
		/// IsMandatory and IsNaoptionAvailable are independent nullable flags; nothing here stops
		/// both being true or both being null.
		/// </summary>
		public Nullable<System.Boolean> IsMandatory { get; set; }

		public Nullable<System.Boolean> IsNaoptionAvailable { get; set; }

		public string McqId { get; set; }

		public string Question { get; set; }

		public string QuestionShortCode { get; set; }

		public string TemplateId { get; set; }

		public string UpdatedByName { get; set; }

		public Nullable<System.DateTime> UpdatedOn { get; set; }

	}
}
