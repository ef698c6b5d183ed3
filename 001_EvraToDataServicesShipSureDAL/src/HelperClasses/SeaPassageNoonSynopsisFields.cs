/*
 * Exposes one LLBLGen Pro field descriptor per column of the SeaPassageNoonSynopsis entity as
 * static read-only properties, for use in filters, sorts and projections. Each getter hands its
 * own SeaPassageNoonSynopsisFieldIndex value to EntityFieldFactory.Create and casts the returned
 * field to EntityField2. The class keeps no state, so the properties can be read in any order and
 * from any caller.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// No field object is kept between reads; every property access runs the factory again for its
	/// index.
	/// </summary>
	public class SeaPassageNoonSynopsisFields
	{
		/// <summary>
		/// The cast to EntityField2 throws InvalidCastException when read if the factory returns a
		/// different field type for this index.
		/// </summary>
		public static EntityField2 PlkIdSignificantCurrent { get { return (EntityField2)EntityFieldFactory.Create(SeaPassageNoonSynopsisFieldIndex.PlkIdSignificantCurrent);}}
		public static EntityField2 PlkIdType { get { return (EntityField2)EntityFieldFactory.Create(SeaPassageNoonSynopsisFieldIndex.PlkIdType);}}
		public static EntityField2 PosId { get { return (EntityField2)EntityFieldFactory.Create(SeaPassageNoonSynopsisFieldIndex.PosId);}}
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(SeaPassageNoonSynopsisFieldIndex.Rowguid);}}
		public static EntityField2 SpaId { get { return (EntityField2)EntityFieldFactory.Create(SeaPassageNoonSynopsisFieldIndex.SpaId);}}
		public static EntityField2 SpnComment { get { return (EntityField2)EntityFieldFactory.Create(SeaPassageNoonSynopsisFieldIndex.SpnComment);}}
		public static EntityField2 SpnCourse { get { return (EntityField2)EntityFieldFactory.Create(SeaPassageNoonSynopsisFieldIndex.SpnCourse);}}
		public static EntityField2 SpnCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(SeaPassageNoonSynopsisFieldIndex.SpnCreatedBy);}}
		public static EntityField2 SpnCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(SeaPassageNoonSynopsisFieldIndex.SpnCreatedOn);}}
		public static EntityField2 SpnDistByEngine { get { return (EntityField2)EntityFieldFactory.Create(SeaPassageNoonSynopsisFieldIndex.SpnDistByEngine);}}
		public static EntityField2 SpnDistOnPassage { get { return (EntityField2)EntityFieldFactory.Create(SeaPassageNoonSynopsisFieldIndex.SpnDistOnPassage);}}
		public static EntityField2 SpnEffect { get { return (EntityField2)EntityFieldFactory.Create(SeaPassageNoonSynopsisFieldIndex.SpnEffect);}}
		public static EntityField2 SpnFrom { get { return (EntityField2)EntityFieldFactory.Create(SeaPassageNoonSynopsisFieldIndex.SpnFrom);}}
		/// <summary>
		/// Each property is bound to an enum member by name, so renaming or removing a member of
		/// SeaPassageNoonSynopsisFieldIndex breaks compilation here until the property is changed
		/// to match.
		/// </summary>
		public static EntityField2 SpnId { get { return (EntityField2)EntityFieldFactory.Create(SeaPassageNoonSynopsisFieldIndex.SpnId);}}
		/// <summary>
		/// SpnIsDeleted is exposed like any other column, and nothing in this class adds a filter
		/// on it. A caller that wants only rows not marked deleted has to build that predicate
		/// itself.
		/// </summary>
		public static EntityField2 SpnIsDeleted { get { return (EntityField2)EntityFieldFactory.Create(SeaPassageNoonSynopsisFieldIndex.SpnIsDeleted);}}
		public static EntityField2 SpnMasterOrderSpeed { get { return (EntityField2)EntityFieldFactory.Create(SeaPassageNoonSynopsisFieldIndex.SpnMasterOrderSpeed);}}
		public static EntityField2 SpnSpeed { get { return (EntityField2)EntityFieldFactory.Create(SeaPassageNoonSynopsisFieldIndex.SpnSpeed);}}
		public static EntityField2 SpnSpeedOverGround { get { return (EntityField2)EntityFieldFactory.Create(SeaPassageNoonSynopsisFieldIndex.SpnSpeedOverGround);}}
		public static EntityField2 SpnTimeDifference { get { return (EntityField2)EntityFieldFactory.Create(SeaPassageNoonSynopsisFieldIndex.SpnTimeDifference);}}
		public static EntityField2 SpnTo { get { return (EntityField2)EntityFieldFactory.Create(SeaPassageNoonSynopsisFieldIndex.SpnTo);}}
		public static EntityField2 SpnUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(SeaPassageNoonSynopsisFieldIndex.SpnUpdatedBy);}}
		/// <summary>
		/// To add a column, add a member to SeaPassageNoonSynopsisFieldIndex and a matching
		/// property here. The order of the properties has no effect, because each getter names its
		/// index explicitly.
		/// </summary>
		public static EntityField2 SpnUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(SeaPassageNoonSynopsisFieldIndex.SpnUpdatedOn);}}
	}
}
