///////////////////////////////////////////////////////////////
// This is generated code by LLBLGen Pro. Please don't change.
///////////////////////////////////////////////////////////////
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewAppraisalQuestionAnswerDetailEntity</summary>
	public partial class CrewAppraisalQuestionAnswerDetailFields
	{
		/// <summary>Creates a new CrewAppraisalQuestionAnswerDetailEntity.AalIdAnswerType field instance</summary>
		public static EntityField2 AalIdAnswerType { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerDetailFieldIndex.AalIdAnswerType);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerDetailEntity.AqlId field instance</summary>
		public static EntityField2 AqlId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerDetailFieldIndex.AqlId);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerDetailEntity.QadBoleanAnswer field instance</summary>
		public static EntityField2 QadBoleanAnswer { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerDetailFieldIndex.QadBoleanAnswer);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerDetailEntity.QadComment field instance</summary>
		public static EntityField2 QadComment { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerDetailFieldIndex.QadComment);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerDetailEntity.QadCreatedBy field instance</summary>
		public static EntityField2 QadCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerDetailFieldIndex.QadCreatedBy);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerDetailEntity.QadCreatedOn field instance</summary>
		public static EntityField2 QadCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerDetailFieldIndex.QadCreatedOn);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerDetailEntity.QadDateAnswer field instance</summary>
		public static EntityField2 QadDateAnswer { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerDetailFieldIndex.QadDateAnswer);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerDetailEntity.QadDescription field instance</summary>
		public static EntityField2 QadDescription { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerDetailFieldIndex.QadDescription);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerDetailEntity.QadId field instance</summary>
		public static EntityField2 QadId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerDetailFieldIndex.QadId);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerDetailEntity.QadIsAllowMultiple field instance</summary>
		public static EntityField2 QadIsAllowMultiple { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerDetailFieldIndex.QadIsAllowMultiple);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerDetailEntity.QadIsCommentRequired field instance</summary>
		public static EntityField2 QadIsCommentRequired { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerDetailFieldIndex.QadIsCommentRequired);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerDetailEntity.QadIsDeleted field instance</summary>
		public static EntityField2 QadIsDeleted { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerDetailFieldIndex.QadIsDeleted);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerDetailEntity.QadIsRequired field instance</summary>
		public static EntityField2 QadIsRequired { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerDetailFieldIndex.QadIsRequired);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerDetailEntity.QadNumericAnswer field instance</summary>
		public static EntityField2 QadNumericAnswer { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerDetailFieldIndex.QadNumericAnswer);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerDetailEntity.QadQuestionReferenceNumber field instance</summary>
		public static EntityField2 QadQuestionReferenceNumber { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerDetailFieldIndex.QadQuestionReferenceNumber);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerDetailEntity.QadSequence field instance</summary>
		public static EntityField2 QadSequence { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerDetailFieldIndex.QadSequence);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerDetailEntity.QadSourceId field instance</summary>
		public static EntityField2 QadSourceId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerDetailFieldIndex.QadSourceId);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerDetailEntity.QadTextAnswer field instance</summary>
		public static EntityField2 QadTextAnswer { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerDetailFieldIndex.QadTextAnswer);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerDetailEntity.QadTitle field instance</summary>
		public static EntityField2 QadTitle { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerDetailFieldIndex.QadTitle);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerDetailEntity.QadUpdatedBy field instance</summary>
		public static EntityField2 QadUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerDetailFieldIndex.QadUpdatedBy);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerDetailEntity.QadUpdatedOn field instance</summary>
		public static EntityField2 QadUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerDetailFieldIndex.QadUpdatedOn);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerDetailFieldIndex.Rowguid);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerDetailEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerDetailFieldIndex.VesId);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerDetailEntity.VlkIdSource field instance</summary>
		public static EntityField2 VlkIdSource { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerDetailFieldIndex.VlkIdSource);}}
	}
}
