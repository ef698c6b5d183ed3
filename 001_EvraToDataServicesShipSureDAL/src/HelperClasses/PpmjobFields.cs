using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPMJOBEntity</summary>
	public class PpmjobFields
	{
		/// <summary>Creates a new PpmjobFields.CbtIdField instance</summary>
		public static EntityField2 CbtId
		{
			// Each property read calls the factory again and hands back a separate field object.
			// An alias, expression or aggregate set on one read is not seen by the next read. Keep
			// the returned object in a local when the same configured field is needed twice in one
			// query.
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.CbtId);}
		}

		/// <summary>Creates a new PpmjobFields.EdtIdField instance</summary>
		public static EntityField2 EdtId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.EdtId);}
		}

		/// <summary>Creates a new PpmjobFields.JalIdJobClassField instance</summary>
		public static EntityField2 JalIdJobClass
		{
			// The four JalId properties each take a different PpmjobFieldIndex member. Passing the
			// wrong member compiles without error but filters on another column, so check the
			// index name against the property name when editing.
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.JalIdJobClass);}
		}

		/// <summary>Creates a new PpmjobFields.JalIdJobIntervalTypeField instance</summary>
		public static EntityField2 JalIdJobIntervalType
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.JalIdJobIntervalType);}
		}

		/// <summary>Creates a new PpmjobFields.JalIdJobScheduleField instance</summary>
		public static EntityField2 JalIdJobSchedule
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.JalIdJobSchedule);}
		}

		/// <summary>Creates a new PpmjobFields.JalIdScheduleBasedOnField instance</summary>
		public static EntityField2 JalIdScheduleBasedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.JalIdScheduleBasedOn);}
		}

		/// <summary>Creates a new PpmjobFields.MigratedDataSrcReferenceIdField instance</summary>
		public static EntityField2 MigratedDataSrcReferenceId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.MigratedDataSrcReferenceId);}
		}

		/// <summary>Creates a new PpmjobFields.MlaIdIndicationTypeField instance</summary>
		public static EntityField2 MlaIdIndicationType
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.MlaIdIndicationType);}
		}

		/// <summary>Creates a new PpmjobFields.MlaIdRequestStatusField instance</summary>
		public static EntityField2 MlaIdRequestStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.MlaIdRequestStatus);}
		}

		/// <summary>Creates a new PpmjobFields.PgrIdField instance</summary>
		public static EntityField2 PgrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PgrId);}
		}

		/// <summary>Creates a new PpmjobFields.PjaIdField instance</summary>
		public static EntityField2 PjaId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjaId);}
		}

		/// <summary>Creates a new PpmjobFields.PjbAmosField instance</summary>
		public static EntityField2 PjbAmos
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbAmos);}
		}

		/// <summary>Creates a new PpmjobFields.PjbApplicableForControlOfWorkField instance</summary>
		public static EntityField2 PjbApplicableForControlOfWork
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbApplicableForControlOfWork);}
		}

		/// <summary>Creates a new PpmjobFields.PjbCertificationAndTrainingRequiredField instance</summary>
		public static EntityField2 PjbCertificationAndTrainingRequired
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbCertificationAndTrainingRequired);}
		}

		/// <summary>Creates a new PpmjobFields.PjbCreatedByField instance</summary>
		public static EntityField2 PjbCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbCreatedBy);}
		}

		/// <summary>Creates a new PpmjobFields.PjbCreatedOnField instance</summary>
		public static EntityField2 PjbCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbCreatedOn);}
		}

		/// <summary>Creates a new PpmjobFields.PjbCriticalityField instance</summary>
		public static EntityField2 PjbCriticality
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbCriticality);}
		}

		/// <summary>Creates a new PpmjobFields.PjbDeletedField instance</summary>
		public static EntityField2 PjbDeleted
		{
			// Reading this property adds no filter of its own. A query that should skip deleted
			// rows has to add a predicate on this field itself.
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbDeleted);}
		}

		/// <summary>Creates a new PpmjobFields.PjbEfomRequiredField instance</summary>
		public static EntityField2 PjbEfomRequired
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbEfomRequired);}
		}

		/// <summary>Creates a new PpmjobFields.PjbHseassessmentField instance</summary>
		public static EntityField2 PjbHseassessment
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbHseassessment);}
		}

		/// <summary>Creates a new PpmjobFields.PjbIdField instance</summary>
		public static EntityField2 PjbId
		{
			// Reading the identity field costs no more than any other property here. Every read
			// still builds a new field object through the factory.
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbId);}
		}

		/// <summary>Creates a new PpmjobFields.PjbIntervalDefaultValueField instance</summary>
		public static EntityField2 PjbIntervalDefaultValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbIntervalDefaultValue);}
		}

		/// <summary>Creates a new PpmjobFields.PjbJsaPermitField instance</summary>
		public static EntityField2 PjbJsaPermit
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbJsaPermit);}
		}

		/// <summary>Creates a new PpmjobFields.PjbJsaRequiredField instance</summary>
		public static EntityField2 PjbJsaRequired
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbJsaRequired);}
		}

		/// <summary>Creates a new PpmjobFields.PjbNameField instance</summary>
		public static EntityField2 PjbName
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbName);}
		}

		/// <summary>Creates a new PpmjobFields.PjbOriginSourceField instance</summary>
		public static EntityField2 PjbOriginSource
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbOriginSource);}
		}

		/// <summary>Creates a new PpmjobFields.PjbRejectCommentField instance</summary>
		public static EntityField2 PjbRejectComment
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbRejectComment);}
		}

		/// <summary>Creates a new PpmjobFields.PjbRequestClosedByField instance</summary>
		public static EntityField2 PjbRequestClosedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbRequestClosedBy);}
		}

		/// <summary>Creates a new PpmjobFields.PjbRequestClosedOnField instance</summary>
		public static EntityField2 PjbRequestClosedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbRequestClosedOn);}
		}

		/// <summary>Creates a new PpmjobFields.PjbRequestNumberField instance</summary>
		public static EntityField2 PjbRequestNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbRequestNumber);}
		}

		/// <summary>Creates a new PpmjobFields.PjbRequiredHodapprovalField instance</summary>
		public static EntityField2 PjbRequiredHodapproval
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbRequiredHodapproval);}
		}

		/// <summary>Creates a new PpmjobFields.PjbRequiredOfficeApprovalField instance</summary>
		public static EntityField2 PjbRequiredOfficeApproval
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbRequiredOfficeApproval);}
		}

		/// <summary>Creates a new PpmjobFields.PjbRoundJobComponentTitleField instance</summary>
		public static EntityField2 PjbRoundJobComponentTitle
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbRoundJobComponentTitle);}
		}

		/// <summary>Creates a new PpmjobFields.PjbSortIndexField instance</summary>
		public static EntityField2 PjbSortIndex
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbSortIndex);}
		}

		/// <summary>Creates a new PpmjobFields.PjbToolsAndJigsRequiredField instance</summary>
		public static EntityField2 PjbToolsAndJigsRequired
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbToolsAndJigsRequired);}
		}

		/// <summary>Creates a new PpmjobFields.PjbUpdatedByField instance</summary>
		public static EntityField2 PjbUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbUpdatedBy);}
		}

		/// <summary>Creates a new PpmjobFields.PjbUpdatedOnField instance</summary>
		public static EntityField2 PjbUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbUpdatedOn);}
		}

		/// <summary>Creates a new PpmjobFields.PjbVesselJobDescriptionField instance</summary>
		public static EntityField2 PjbVesselJobDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjbVesselJobDescription);}
		}

		/// <summary>Creates a new PpmjobFields.PjcIdField instance</summary>
		public static EntityField2 PjcId
		{
			// PpmJobClassFields.PjcId takes the same name. The two come from different field index
			// enums, so they are separate objects and cannot be used in place of each other.
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjcId);}
		}

		/// <summary>Creates a new PpmjobFields.PjdIdField instance</summary>
		public static EntityField2 PjdId
		{
			// PpmJobDescriptionFields.PjdId takes the same name, from a different enum. Each side
			// of a comparison between them is built on its own.
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjdId);}
		}

		/// <summary>Creates a new PpmjobFields.PjiIdField instance</summary>
		public static EntityField2 PjiId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjiId);}
		}

		/// <summary>Creates a new PpmjobFields.PjlIdField instance</summary>
		public static EntityField2 PjlId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PjlId);}
		}

		/// <summary>Creates a new PpmjobFields.PmlIdField instance</summary>
		public static EntityField2 PmlId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PmlId);}
		}

		/// <summary>Creates a new PpmjobFields.PptIdField instance</summary>
		public static EntityField2 PptId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.PptId);}
		}

		/// <summary>Creates a new PpmjobFields.RowguidField instance</summary>
		public static EntityField2 Rowguid
		{
			// Every class in this namespace exposes a Rowguid property, and each one reads its own
			// entity's index enum. Take it from the class of the entity being queried.
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new PpmjobFields.VesIdField instance</summary>
		public static EntityField2 VesId
		{
			// This is the last entry in the class. Adding a field needs a matching member in
			// PpmjobFieldIndex, or this file will not compile.
			get { return (EntityField2)EntityFieldFactory.Create(PpmjobFieldIndex.VesId);}
		}
	}
}
