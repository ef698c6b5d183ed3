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
	/// <summary>Field Creation Class for entity CrewAppraisalQuestionAnswerListEntity</summary>
	public partial class CrewAppraisalQuestionAnswerListFields
	{
		/// <summary>Creates a new CrewAppraisalQuestionAnswerListEntity.AqaCreatedBy field instance</summary>
		public static EntityField2 AqaCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerListFieldIndex.AqaCreatedBy);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerListEntity.AqaCreatedOn field instance</summary>
		public static EntityField2 AqaCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerListFieldIndex.AqaCreatedOn);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerListEntity.AqaId field instance</summary>
		public static EntityField2 AqaId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerListFieldIndex.AqaId);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerListEntity.AqaIsDeleted field instance</summary>
		public static EntityField2 AqaIsDeleted { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerListFieldIndex.AqaIsDeleted);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerListEntity.AqaSelectedAnswer field instance</summary>
		public static EntityField2 AqaSelectedAnswer { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerListFieldIndex.AqaSelectedAnswer);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerListEntity.AqaUpdatedBy field instance</summary>
		public static EntityField2 AqaUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerListFieldIndex.AqaUpdatedBy);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerListEntity.AqaUpdatedOn field instance</summary>
		public static EntityField2 AqaUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerListFieldIndex.AqaUpdatedOn);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerListEntity.QadId field instance</summary>
		public static EntityField2 QadId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerListFieldIndex.QadId);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerListEntity.QalId field instance</summary>
		public static EntityField2 QalId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerListFieldIndex.QalId);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerListEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerListFieldIndex.Rowguid);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerListEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerListFieldIndex.VesId);}}
	}
}
