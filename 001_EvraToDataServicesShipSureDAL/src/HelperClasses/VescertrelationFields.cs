///////////////////////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.6
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
//////////////////////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VescertrelationEntity</summary>
	public class VescertrelationFields
	{
		/// <summary>Creates a new EntityField2 which maps to the Field ChildCrtId</summary>
		public static EntityField2 ChildCrtId { get { return (EntityField2)EntityFieldFactory.Create(VescertrelationFieldIndex.ChildCrtId);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field ParentCrtId</summary>
		public static EntityField2 ParentCrtId { get { return (EntityField2)EntityFieldFactory.Create(VescertrelationFieldIndex.ParentCrtId);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field rowguid</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VescertrelationFieldIndex.Rowguid);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field VcrCreatedBy</summary>
		public static EntityField2 VcrCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(VescertrelationFieldIndex.VcrCreatedBy);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field VcrCreatedOn</summary>
		public static EntityField2 VcrCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(VescertrelationFieldIndex.VcrCreatedOn);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field VcrId</summary>
		public static EntityField2 VcrId { get { return (EntityField2)EntityFieldFactory.Create(VescertrelationFieldIndex.VcrId);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field VcrUpdatedBy</summary>
		public static EntityField2 VcrUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VescertrelationFieldIndex.VcrUpdatedBy);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field VcrUpdatedOn</summary>
		public static EntityField2 VcrUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VescertrelationFieldIndex.VcrUpdatedOn);}}
		
		/// <summary>Creates a new EntityField2 which maps to the Field VcrUpdatedUTCDate</summary>
		public static EntityField2 VcrUpdatedUtcdate { get { return (EntityField2)EntityFieldFactory.Create(VescertrelationFieldIndex.VcrUpdatedUtcdate);}}
		
	}
}
