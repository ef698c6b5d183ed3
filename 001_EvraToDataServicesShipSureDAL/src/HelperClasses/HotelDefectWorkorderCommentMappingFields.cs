/*
 * Does for the hotel defect work order comment mapping entity what HotelDefectWorkOrderFields does
 * for its entity. Each static property asks EntityFieldFactory.Create for the field matching one
 * HotelDefectWorkorderCommentMappingFieldIndex member and casts the result to EntityField2, with
 * no caching or other state.
 */
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity HotelDefectWorkorderCommentMappingEntity</summary>
	public class HotelDefectWorkorderCommentMappingFields
	{
		/// <summary>
		/// This HdwId resolves through this entity's own field index enum, so it is a different
		/// field from HotelDefectWorkOrderFields.HdwId even though the names match. Take the
		/// property from the class of the entity a predicate targets.
		/// </summary>
		public static EntityField2 HdwId { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkorderCommentMappingFieldIndex.HdwId); }}
		public static EntityField2 HwcComment { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkorderCommentMappingFieldIndex.HwcComment); }}
		public static EntityField2 HwcCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkorderCommentMappingFieldIndex.HwcCreatedBy); }}
		public static EntityField2 HwcCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkorderCommentMappingFieldIndex.HwcCreatedOn); }}
		public static EntityField2 HwcDeleted { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkorderCommentMappingFieldIndex.HwcDeleted); }}
		public static EntityField2 HwcId { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkorderCommentMappingFieldIndex.HwcId); }}
		public static EntityField2 HwcUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkorderCommentMappingFieldIndex.HwcUpdatedBy); }}
		public static EntityField2 HwcUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkorderCommentMappingFieldIndex.HwcUpdatedOn); }}
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkorderCommentMappingFieldIndex.Rowguid); }}
	}
}
