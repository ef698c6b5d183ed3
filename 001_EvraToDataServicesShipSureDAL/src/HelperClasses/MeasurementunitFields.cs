using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity MeasurementunitEntity
	/// </summary>
	public class MeasurementunitFields
	{
		#region Class Property Declarations

		/// <summary>Gets the EntityField2 object for the field EquivalentMunId. </summary>
		/// <value>The EntityField2 instance pointing to field EquivalentMunId</value>
		public static EntityField2 EquivalentMunId { get { return (EntityField2)EntityFieldFactory.Create(MeasurementunitFieldIndex.EquivalentMunId);}}
		/// <summary>Gets the EntityField2 object for the field MnuShortCode. </summary>
		/// <value>The EntityField2 instance pointing to field MnuShortCode</value>
		public static EntityField2 MnuShortCode { get { return (EntityField2)EntityFieldFactory.Create(MeasurementunitFieldIndex.MnuShortCode);}}
		/// <summary>Gets the EntityField2 object for the field MunDesc. </summary>
		/// <value>The EntityField2 instance pointing to field MunDesc</value>
		public static EntityField2 MunDesc { get { return (EntityField2)EntityFieldFactory.Create(MeasurementunitFieldIndex.MunDesc);}}
		/// <summary>Gets the EntityField2 object for the field MunFormat. </summary>
		/// <value>The EntityField2 instance pointing to field MunFormat</value>
		public static EntityField2 MunFormat { get { return (EntityField2)EntityFieldFactory.Create(MeasurementunitFieldIndex.MunFormat);}}
		/// <summary>Gets the EntityField2 object for the field MunId. </summary>
		/// <value>The EntityField2 instance pointing to field MunId</value>
		public static EntityField2 MunId { get { return (EntityField2)EntityFieldFactory.Create(MeasurementunitFieldIndex.MunId);}}
		/// <summary>Gets the EntityField2 object for the field MunUpdatedBy. </summary>
		/// <value>The EntityField2 instance pointing to field MunUpdatedBy</value>
		public static EntityField2 MunUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(MeasurementunitFieldIndex.MunUpdatedBy);}}
		/// <summary>Gets the EntityField2 object for the field MunUpdatedOn. </summary>
		/// <value>The EntityField2 instance pointing to field MunUpdatedOn</value>
		public static EntityField2 MunUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(MeasurementunitFieldIndex.MunUpdatedOn);}}
		/// <summary>Gets the EntityField2 object for the field Rowguid. </summary>
		/// <value>The EntityField2 instance pointing to field Rowguid</value>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(MeasurementunitFieldIndex.Rowguid);}}

		#endregion
	}
}
