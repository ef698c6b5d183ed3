namespace EvraTo.Framework.Common.Model.AlertMaintainer
{
    using System;
    using System.Collections.Generic;
    using EvraTo.Contracts.Common.Vessel;

    /// <summary>
    /// Model response on the configured questions for Alert.
    /// </summary>
    public class QuestionDetailsResponse
    {
        /// <summary>
        /// Gets or sets the mapping unique identifier.
        /// </summary>
        public string MmaId { get; set; }

        /// <summary>
        /// Gets or sets the alert unique identifier.
        /// </summary>
        public string AldId { get; set; }

        /// <summary>
        /// Gets or sets the question unique identifier.
        /// </summary>
        public string QudId { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the question type unique identifier.
        /// </summary>
        public string TypeId { get; set; }

        /// <summary>
        /// Gets or sets the question type description.
        /// </summary>
        public string TypeDescription { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the question has been deleted.
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Gets or sets the QalId.
        /// </summary>
        public string QalId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the answer is mandatory.
        /// </summary>
        public bool IsAnswerMandatory { get; set; }

        /// <summary>
        /// Gets or sets the Mandatory question answer unique identifier.
        /// </summary>
        public string MqaId { get; set; }

        /// <summary>
        /// Gets or sets the vessel unique identifier.
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// Gets or sets the source lookup value unique identifier.
        /// </summary>
        public string VlkIdSource { get; set; }

        /// <summary>
        /// Gets or sets the source unique identifier.
        /// </summary>
        public string SourceId { get; set; }

        /// <summary>
        /// Gets or sets the free text answer.
        /// </summary>
        public string TextAnswer { get; set; }

        /// <summary>
        /// Gets or sets the numeric answer.
        /// </summary>
        public decimal? NumericAnswer { get; set; }

        /// <summary>
        /// Gets or sets the boolean answer.
        /// </summary>
        public bool? BooleanAnswer { get; set; }

        /// <summary>
        /// Gets or sets the date answer.
        /// </summary>
        public DateTime? DateAnswer { get; set; }

        /// <summary>
        /// Gets or sets the comments.
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Gets or sets the MQA parameter 1 value.
        /// </summary>
        public string MqaParam1 { get; set; }

        /// <summary>
        /// Gets or sets the question reference number.
        /// </summary>
        public string QuestionReferenceNumber { get; set; }

        /// <summary>
        /// Gets or sets the parameter 1 value.
        /// </summary>
        public string Param1 { get; set; }

        /// <summary>
        /// Gets or sets the question additional detail properties.
        /// </summary>
        public QuestionAdditionalDetail AdditionalDetail { get; set; }

        /// <summary>
        /// Gets or sets the user defined list's possible answers.
        /// </summary>
        public List<QuestionListAnswerResponse> UserDefinedListAnswer { get; set; }
    }
}
