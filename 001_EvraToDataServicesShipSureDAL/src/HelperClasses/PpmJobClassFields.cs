using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPM_JOB_CLASSEntity</summary>
	public class PpmJobClassFields
	{
		/// <summary>Creates a new PpmJobClassFields.PjcApplicableForHmmField instance</summary>
		public static EntityField2 PjcApplicableForHmm
		{
			// Each read builds a new field object through the factory. Settings applied to one
			// result do not reach a later read of the same property.
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobClassFieldIndex.PjcApplicableForHmm);}
		}

		/// <summary>Creates a new PpmJobClassFields.PjcApplicableForStField instance</summary>
		public static EntityField2 PjcApplicableForSt
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobClassFieldIndex.PjcApplicableForSt);}
		}

		/// <summary>Creates a new PpmJobClassFields.PjcApplicableForSwoField instance</summary>
		public static EntityField2 PjcApplicableForSwo
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobClassFieldIndex.PjcApplicableForSwo);}
		}

		/// <summary>Creates a new PpmJobClassFields.PjcAttachmentRequiredField instance</summary>
		public static EntityField2 PjcAttachmentRequired
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobClassFieldIndex.PjcAttachmentRequired);}
		}

		/// <summary>Creates a new PpmJobClassFields.PjcDeletedField instance</summary>
		public static EntityField2 PjcDeleted
		{
			// This property adds no filter by its own use. Leaving out rows marked deleted takes
			// an explicit predicate on this field.
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobClassFieldIndex.PjcDeleted);}
		}

		/// <summary>Creates a new PpmJobClassFields.PjcDescriptionField instance</summary>
		public static EntityField2 PjcDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobClassFieldIndex.PjcDescription);}
		}

		/// <summary>Creates a new PpmJobClassFields.PjcIdField instance</summary>
		public static EntityField2 PjcId
		{
			// PpmjobFields.PjcId carries the same name but reads PpmjobFieldIndex. Each one only
			// stands for its own entity's column.
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobClassFieldIndex.PjcId);}
		}

		/// <summary>Creates a new PpmJobClassFields.PjcShortCodeField instance</summary>
		public static EntityField2 PjcShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobClassFieldIndex.PjcShortCode);}
		}

		/// <summary>Creates a new PpmJobClassFields.PjcSparesRequiredField instance</summary>
		public static EntityField2 PjcSparesRequired
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobClassFieldIndex.PjcSparesRequired);}
		}

		/// <summary>Creates a new PpmJobClassFields.PjcUpdatedByField instance</summary>
		public static EntityField2 PjcUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobClassFieldIndex.PjcUpdatedBy);}
		}

		/// <summary>Creates a new PpmJobClassFields.PjcUpdatedOnField instance</summary>
		public static EntityField2 PjcUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobClassFieldIndex.PjcUpdatedOn);}
		}

		/// <summary>Creates a new PpmJobClassFields.RowguidField instance</summary>
		public static EntityField2 Rowguid
		{
			// The Rowguid field here comes from PpmJobClassFieldIndex. It is not interchangeable
			// with the Rowguid property of another class.
			get { return (EntityField2)EntityFieldFactory.Create(PpmJobClassFieldIndex.Rowguid);}
		}
	}
}
