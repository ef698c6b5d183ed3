using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field creation class for the fields in <see cref="CrewCourseEntity"/>.</summary>
	public class CrewCourseFields
	{
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CdnId</summary>
		public static EntityField2 CdnId
		{
			// CdnId is listed first because the properties are in name order, not in the order of
			// the index enum.
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCourseFieldIndex.CdnId)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CouCancelled</summary>
		public static EntityField2 CouCancelled
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCourseFieldIndex.CouCancelled)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CouCreatedBy</summary>
		public static EntityField2 CouCreatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCourseFieldIndex.CouCreatedBy)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CouCreatedOn</summary>
		public static EntityField2 CouCreatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCourseFieldIndex.CouCreatedOn)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CouDefaultDeliveryMode</summary>
		public static EntityField2 CouDefaultDeliveryMode
		{
			// This returns the stored default only; nothing here replaces it with a delivery mode
			// chosen per certificate or per session.
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCourseFieldIndex.CouDefaultDeliveryMode)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CouDesc</summary>
		public static EntityField2 CouDesc
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCourseFieldIndex.CouDesc)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CouDuration</summary>
		public static EntityField2 CouDuration
		{
			// CouDuration and CouTeachingHours are two separate fields. Nothing here derives one
			// from the other, and nothing checks that they agree.
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCourseFieldIndex.CouDuration)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CouId</summary>
		public static EntityField2 CouId
		{
			// CouId is also the column that CrewCourseCertificateFields.CouId is compared with
			// when certificates are joined to their course.
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCourseFieldIndex.CouId)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CouRemarks</summary>
		public static EntityField2 CouRemarks
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCourseFieldIndex.CouRemarks)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CouTeachingHours</summary>
		public static EntityField2 CouTeachingHours
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCourseFieldIndex.CouTeachingHours)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CouUpdatedBy</summary>
		public static EntityField2 CouUpdatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCourseFieldIndex.CouUpdatedBy)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CouUpdatedOn</summary>
		public static EntityField2 CouUpdatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCourseFieldIndex.CouUpdatedOn)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field Rowguid</summary>
		public static EntityField2 Rowguid
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCourseFieldIndex.Rowguid)));}
		}
	}
}
