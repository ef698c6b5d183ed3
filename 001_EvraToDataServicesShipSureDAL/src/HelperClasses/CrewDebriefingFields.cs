using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field creation class for the fields in <see cref="CrewDebriefingEntity"/>.</summary>
	public class CrewDebriefingFields
	{
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CanId</summary>
		public static EntityField2 CanId
		{
			// The properties are in name order, so CanId comes before the Cdb fields even though
			// the fields named Cdb belong to the debriefing itself.
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewDebriefingFieldIndex.CanId)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CdbCancelled</summary>
		public static EntityField2 CdbCancelled
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewDebriefingFieldIndex.CdbCancelled)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CdbComments</summary>
		public static EntityField2 CdbComments
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewDebriefingFieldIndex.CdbComments)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CdbContactedBy</summary>
		public static EntityField2 CdbContactedBy
		{
			// CdbContactedBy and CdbContactedOn are two separate fields from the Created, Updated
			// and StatusUpdated pairs; each pair has to be filtered on its own.
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewDebriefingFieldIndex.CdbContactedBy)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CdbContactedOn</summary>
		public static EntityField2 CdbContactedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewDebriefingFieldIndex.CdbContactedOn)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CdbCreatedBy</summary>
		public static EntityField2 CdbCreatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewDebriefingFieldIndex.CdbCreatedBy)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CdbCreatedOn</summary>
		public static EntityField2 CdbCreatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewDebriefingFieldIndex.CdbCreatedOn)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CdbId</summary>
		public static EntityField2 CdbId
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewDebriefingFieldIndex.CdbId)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CdbStatusId</summary>
		public static EntityField2 CdbStatusId
		{
			// CdbStatusId has its own StatusUpdatedBy and StatusUpdatedOn pair. A query on recent
			// status changes should use CdbStatusUpdatedOn, not CdbUpdatedOn.
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewDebriefingFieldIndex.CdbStatusId)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CdbStatusUpdatedBy</summary>
		public static EntityField2 CdbStatusUpdatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewDebriefingFieldIndex.CdbStatusUpdatedBy)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CdbStatusUpdatedOn</summary>
		public static EntityField2 CdbStatusUpdatedOn
		{
			// This field does not change when CdbUpdatedOn changes, because the two come from
			// separate indexes and nothing here links them.
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewDebriefingFieldIndex.CdbStatusUpdatedOn)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CdbUpdatedBy</summary>
		public static EntityField2 CdbUpdatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewDebriefingFieldIndex.CdbUpdatedBy)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CdbUpdatedOn</summary>
		public static EntityField2 CdbUpdatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewDebriefingFieldIndex.CdbUpdatedOn)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CrcId</summary>
		public static EntityField2 CrcId
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewDebriefingFieldIndex.CrcId)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CrwId</summary>
		public static EntityField2 CrwId
		{
			// Every read returns a new field instance, so self-joins that use CrwId twice can
			// alias each instance separately.
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewDebriefingFieldIndex.CrwId)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field Rowguid</summary>
		public static EntityField2 Rowguid
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewDebriefingFieldIndex.Rowguid)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field SetId</summary>
		public static EntityField2 SetId
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewDebriefingFieldIndex.SetId)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field TskId</summary>
		public static EntityField2 TskId
		{
			// The last index property here; any field added to CrewDebriefingFieldIndex without a
			// matching property is not reachable through this class.
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewDebriefingFieldIndex.TskId)));}
		}
	}
}
