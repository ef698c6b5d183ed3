using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field creation class for the fields in <see cref="CrewCourseCertificateEntity"/>.</summary>
	public class CrewCourseCertificateFields
	{
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CerCancelled</summary>
		public static EntityField2 CerCancelled
		{
			// A fresh instance on each read means this field can be given an alias or used in an
			// expression without changing other queries that read CerCancelled.
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCourseCertificateFieldIndex.CerCancelled)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CerCreatedBy</summary>
		public static EntityField2 CerCreatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCourseCertificateFieldIndex.CerCreatedBy)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CerCreatedOn</summary>
		public static EntityField2 CerCreatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCourseCertificateFieldIndex.CerCreatedOn)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CerId</summary>
		public static EntityField2 CerId
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCourseCertificateFieldIndex.CerId)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CerRemarks</summary>
		public static EntityField2 CerRemarks
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCourseCertificateFieldIndex.CerRemarks)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CerUpdatedBy</summary>
		public static EntityField2 CerUpdatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCourseCertificateFieldIndex.CerUpdatedBy)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CerUpdatedOn</summary>
		public static EntityField2 CerUpdatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCourseCertificateFieldIndex.CerUpdatedOn)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field CouId</summary>
		public static EntityField2 CouId
		{
			// This field comes from the certificate's index enum. Joining on it needs
			// CrewCourseFields.CouId as the other side, because the two instances are never the
			// same object.
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCourseCertificateFieldIndex.CouId)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field DocId</summary>
		public static EntityField2 DocId
		{
			// This getter returns only the DocId field; no document data is loaded with it.
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCourseCertificateFieldIndex.DocId)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field Rowguid</summary>
		public static EntityField2 Rowguid
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewCourseCertificateFieldIndex.Rowguid)));}
		}
	}
}
