using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPM_JOB_GUIDELINE_TEMPLATEEntity</summary>
	public class PpmJobGuidelineTemplateFields
	{
		/// <summary>Creates a new PpmJobGuidelineTemplateFields.PgtDeletedField instance</summary>
		public static EntityField2 PgtDeleted
		{
			// A query does not skip deleted templates by using this class. A predicate on this
			// field must be added explicitly.
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobGuidelineTemplateFieldIndex.PgtDeleted);}
		}

		/// <summary>Creates a new PpmJobGuidelineTemplateFields.PgtGuidelineTextField instance</summary>
		public static EntityField2 PgtGuidelineText
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobGuidelineTemplateFieldIndex.PgtGuidelineText);}
		}

		/// <summary>Creates a new PpmJobGuidelineTemplateFields.PgtIdField instance</summary>
		public static EntityField2 PgtId
		{
			// PpmJobDescriptionFields.PgtId has the same name but a different index enum. Use the
			// one that belongs to the entity being filtered.
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobGuidelineTemplateFieldIndex.PgtId);}
		}

		/// <summary>Creates a new PpmJobGuidelineTemplateFields.PgtTemplateNameField instance</summary>
		public static EntityField2 PgtTemplateName
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobGuidelineTemplateFieldIndex.PgtTemplateName);}
		}

		/// <summary>Creates a new PpmJobGuidelineTemplateFields.PgtUpdatedByField instance</summary>
		public static EntityField2 PgtUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobGuidelineTemplateFieldIndex.PgtUpdatedBy);}
		}

		/// <summary>Creates a new PpmJobGuidelineTemplateFields.PgtUpdatedOnField instance</summary>
		public static EntityField2 PgtUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobGuidelineTemplateFieldIndex.PgtUpdatedOn);}
		}

		/// <summary>Creates a new PpmJobGuidelineTemplateFields.RowguidField instance</summary>
		public static EntityField2 Rowguid
		{
			// The cast to EntityField2 throws if the factory returns another field type for this
			// index. This Rowguid applies only to the template entity.
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobGuidelineTemplateFieldIndex.Rowguid);}
		}
	}
}
