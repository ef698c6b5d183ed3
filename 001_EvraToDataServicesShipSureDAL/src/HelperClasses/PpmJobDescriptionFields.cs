using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPM_JOB_DESCRIPTIONEntity</summary>
	public class PpmJobDescriptionFields
	{
		/// <summary>Creates a new PpmJobDescriptionFields.PgtIdField instance</summary>
		public static EntityField2 PgtId
		{
			// PpmJobGuidelineTemplateFields.PgtId carries the same name, built from a different
			// index enum. The two are separate field objects.
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobDescriptionFieldIndex.PgtId);}
		}

		/// <summary>Creates a new PpmJobDescriptionFields.PjdIdField instance</summary>
		public static EntityField2 PjdId
		{
			// PpmjobFields.PjdId shares this name but belongs to the job entity.
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobDescriptionFieldIndex.PjdId);}
		}

		/// <summary>Creates a new PpmJobDescriptionFields.PjdTextField instance</summary>
		public static EntityField2 PjdText
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobDescriptionFieldIndex.PjdText);}
		}

		/// <summary>Creates a new PpmJobDescriptionFields.PjdUpdatedByField instance</summary>
		public static EntityField2 PjdUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobDescriptionFieldIndex.PjdUpdatedBy);}
		}

		/// <summary>Creates a new PpmJobDescriptionFields.PjdUpdatedOnField instance</summary>
		public static EntityField2 PjdUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobDescriptionFieldIndex.PjdUpdatedOn);}
		}

		/// <summary>Creates a new PpmJobDescriptionFields.RowguidField instance</summary>
		public static EntityField2 Rowguid
		{
			// This Rowguid is built from PpmJobDescriptionFieldIndex and applies only to this
			// entity.
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobDescriptionFieldIndex.Rowguid);}
		}
	}
}
