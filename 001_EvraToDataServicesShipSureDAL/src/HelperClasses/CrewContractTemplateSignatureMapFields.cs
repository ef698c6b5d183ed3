using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field creation class for the fields in <see cref="CrewContractTemplateSignatureMapEntity"/>.</summary>
	public class CrewContractTemplateSignatureMapFields
	{
		/// <summary>Gets the <see cref="EntityField2"/> object for the field Rowguid</summary>
		public static EntityField2 Rowguid
		{
			// Nothing is cached here: every read calls the factory again, so an alias or aggregate
			// set on the returned field stays on that one instance and does not carry over to
			// later reads of this property.
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewContractTemplateSignatureMapFieldIndex.Rowguid)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field TmpId</summary>
		public static EntityField2 TmpId
		{
			// The field is picked by its index enum value, not by a column name, so renaming the
			// column in the mapping leaves this code as it is.
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewContractTemplateSignatureMapFieldIndex.TmpId)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field TsmCancelled</summary>
		public static EntityField2 TsmCancelled
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewContractTemplateSignatureMapFieldIndex.TsmCancelled)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field TsmCreatedBy</summary>
		public static EntityField2 TsmCreatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewContractTemplateSignatureMapFieldIndex.TsmCreatedBy)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field TsmCreatedOn</summary>
		public static EntityField2 TsmCreatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewContractTemplateSignatureMapFieldIndex.TsmCreatedOn)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field TsmHeight</summary>
		public static EntityField2 TsmHeight
		{
			// TsmHeight, TsmWidth, TsmX and TsmY are separate fields, so a filter on the signature
			// box has to combine them itself.
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewContractTemplateSignatureMapFieldIndex.TsmHeight)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field TsmId</summary>
		public static EntityField2 TsmId
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewContractTemplateSignatureMapFieldIndex.TsmId)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field TsmPage</summary>
		public static EntityField2 TsmPage
		{
			// TsmPage is a separate field from the box position, so queries for one page have to
			// add this filter on top of any filter on the position.
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewContractTemplateSignatureMapFieldIndex.TsmPage)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field TsmSignerType</summary>
		public static EntityField2 TsmSignerType
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewContractTemplateSignatureMapFieldIndex.TsmSignerType)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field TsmUpdatedBy</summary>
		public static EntityField2 TsmUpdatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewContractTemplateSignatureMapFieldIndex.TsmUpdatedBy)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field TsmUpdatedOn</summary>
		public static EntityField2 TsmUpdatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewContractTemplateSignatureMapFieldIndex.TsmUpdatedOn)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field TsmWidth</summary>
		public static EntityField2 TsmWidth
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewContractTemplateSignatureMapFieldIndex.TsmWidth)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field TsmX</summary>
		public static EntityField2 TsmX
		{
			// A query that sorts on both TsmX and TsmY uses two separate instances from two reads,
			// so the order of the sort clauses decides which one comes first.
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewContractTemplateSignatureMapFieldIndex.TsmX)));}
		}
														
		/// <summary>Gets the <see cref="EntityField2"/> object for the field TsmY</summary>
		public static EntityField2 TsmY
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(CrewContractTemplateSignatureMapFieldIndex.TsmY)));}
		}
	}
}
