using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RiskAssessmentGenericBookmarkEntity</summary>
	public class RiskAssessmentGenericBookmarkFields
	{
		/// <summary>Creates a new RiskAssessmentGenericBookmarkEntity.BklId field instance</summary>
		public static EntityField2 BklId
		{
			// Each get builds a new descriptor through EntityFieldFactory, so a caller can set an
			// alias or aggregate on the result without changing the field any other query uses.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentGenericBookmarkFieldIndex.BklId);}
		}

		/// <summary>Creates a new RiskAssessmentGenericBookmarkEntity.RagId field instance</summary>
		public static EntityField2 RagId
		{
			// The field comes from the enum member, so this accessor and
			// RiskAssessmentGenericBookmarkFieldIndex must be renamed together or the build
			// breaks.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentGenericBookmarkFieldIndex.RagId);}
		}

		/// <summary>Creates a new RiskAssessmentGenericBookmarkEntity.RgbDeleted field instance</summary>
		public static EntityField2 RgbDeleted
		{
			// The cast to EntityField2 holds only while the factory returns that type for this
			// index; any other type throws InvalidCastException when the property is read.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentGenericBookmarkFieldIndex.RgbDeleted);}
		}

		/// <summary>Creates a new RiskAssessmentGenericBookmarkEntity.RgbId field instance</summary>
		public static EntityField2 RgbId
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentGenericBookmarkFieldIndex.RgbId);}
		}

		/// <summary>Creates a new RiskAssessmentGenericBookmarkEntity.RgbUpdatedBy field instance</summary>
		public static EntityField2 RgbUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentGenericBookmarkFieldIndex.RgbUpdatedBy);}
		}

		/// <summary>Creates a new RiskAssessmentGenericBookmarkEntity.RgbUpdatedOn field instance</summary>
		public static EntityField2 RgbUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentGenericBookmarkFieldIndex.RgbUpdatedOn);}
		}

		/// <summary>Creates a new RiskAssessmentGenericBookmarkEntity.RghId field instance</summary>
		public static EntityField2 RghId
		{
			// Reading the property twice gives two separate descriptors, so compare them by field
			// identity and not by reference.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentGenericBookmarkFieldIndex.RghId);}
		}

		/// <summary>Creates a new RiskAssessmentGenericBookmarkEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentGenericBookmarkFieldIndex.Rowguid);}
		}
	}
}
