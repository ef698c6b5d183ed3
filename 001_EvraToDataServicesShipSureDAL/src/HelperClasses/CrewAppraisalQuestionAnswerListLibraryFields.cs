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
	/// <summary>Field Creation Class for entity CrewAppraisalQuestionAnswerListLibraryEntity</summary>
	public partial class CrewAppraisalQuestionAnswerListLibraryFields
	{
		/// <summary>Creates a new CrewAppraisalQuestionAnswerListLibraryEntity.QalCreatedBy field instance</summary>
		public static EntityField2 QalCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalCreatedBy);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerListLibraryEntity.QalCreatedOn field instance</summary>
		public static EntityField2 QalCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalCreatedOn);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerListLibraryEntity.QalDescription field instance</summary>
		public static EntityField2 QalDescription { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalDescription);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerListLibraryEntity.QalId field instance</summary>
		public static EntityField2 QalId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalId);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerListLibraryEntity.QalIdParent field instance</summary>
		public static EntityField2 QalIdParent { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalIdParent);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerListLibraryEntity.QalIsActive field instance</summary>
		public static EntityField2 QalIsActive { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalIsActive);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerListLibraryEntity.QalIsMultipleSelection field instance</summary>
		public static EntityField2 QalIsMultipleSelection { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalIsMultipleSelection);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerListLibraryEntity.QalName field instance</summary>
		public static EntityField2 QalName { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalName);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerListLibraryEntity.QalSequence field instance</summary>
		public static EntityField2 QalSequence { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalSequence);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerListLibraryEntity.QalUpdatedBy field instance</summary>
		public static EntityField2 QalUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalUpdatedBy);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerListLibraryEntity.QalUpdatedOn field instance</summary>
		public static EntityField2 QalUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalUpdatedOn);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerListLibraryEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerListLibraryFieldIndex.Rowguid);}}
		/// <summary>Creates a new CrewAppraisalQuestionAnswerListLibraryEntity.VlkIdColor field instance</summary>
		public static EntityField2 VlkIdColor { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalQuestionAnswerListLibraryFieldIndex.VlkIdColor);}}
	}
}
