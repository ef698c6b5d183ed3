/////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DangerousGoodsLookupEntity</summary>
	public class DangerousGoodsLookupFields
	{
		#region Class Property Declarations

		/// <summary>Returns a new IEntityField2 object for the DglClass field.</summary>
		public static EntityField2 DglClass { get { return (EntityField2)EntityFieldFactory.Create(DangerousGoodsLookupFieldIndex.DglClass);}}

		/// <summary>Returns a new IEntityField2 object for the DglClassification field.</summary>
		public static EntityField2 DglClassification { get { return (EntityField2)EntityFieldFactory.Create(DangerousGoodsLookupFieldIndex.DglClassification);}}

		/// <summary>Returns a new IEntityField2 object for the DglDescription field.</summary>
		public static EntityField2 DglDescription { get { return (EntityField2)EntityFieldFactory.Create(DangerousGoodsLookupFieldIndex.DglDescription);}}

		/// <summary>Returns a new IEntityField2 object for the DglId field.</summary>
		public static EntityField2 DglId { get { return (EntityField2)EntityFieldFactory.Create(DangerousGoodsLookupFieldIndex.DglId);}}

		/// <summary>Returns a new IEntityField2 object for the DglIdParent field.</summary>
		public static EntityField2 DglIdParent { get { return (EntityField2)EntityFieldFactory.Create(DangerousGoodsLookupFieldIndex.DglIdParent);}}

		/// <summary>Returns a new IEntityField2 object for the DglUpdatedBy field.</summary>
		public static EntityField2 DglUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(DangerousGoodsLookupFieldIndex.DglUpdatedBy);}}

		/// <summary>Returns a new IEntityField2 object for the DglUpdatedOn field.</summary>
		public static EntityField2 DglUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(DangerousGoodsLookupFieldIndex.DglUpdatedOn);}}

		/// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(DangerousGoodsLookupFieldIndex.Rowguid);}}
	
		#endregion
	}
}
