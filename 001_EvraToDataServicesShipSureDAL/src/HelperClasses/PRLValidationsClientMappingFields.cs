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
	/// <summary>Field Creation Class for entity PRLValidationsClientMappingEntity</summary>
	public class PRLValidationsClientMappingFields
	{
		#region Class Property Declarations

		/// <summary>Returns a new IEntityField2 object for the CliId field.</summary>
		public static EntityField2 CliId { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationsClientMappingFieldIndex.CliId);}}

		/// <summary>Returns a new IEntityField2 object for the PvlId field.</summary>
		public static EntityField2 PvlId { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationsClientMappingFieldIndex.PvlId);}}

		/// <summary>Returns a new IEntityField2 object for the PvmActive field.</summary>
		public static EntityField2 PvmActive { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationsClientMappingFieldIndex.PvmActive);}}

		/// <summary>Returns a new IEntityField2 object for the PvmCreatedBy field.</summary>
		public static EntityField2 PvmCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationsClientMappingFieldIndex.PvmCreatedBy);}}

		/// <summary>Returns a new IEntityField2 object for the PvmCreatedOn field.</summary>
		public static EntityField2 PvmCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationsClientMappingFieldIndex.PvmCreatedOn);}}

		/// <summary>Returns a new IEntityField2 object for the PvmId field.</summary>
		public static EntityField2 PvmId { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationsClientMappingFieldIndex.PvmId);}}

		/// <summary>Returns a new IEntityField2 object for the PvmUpdatedBy field.</summary>
		public static EntityField2 PvmUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationsClientMappingFieldIndex.PvmUpdatedBy);}}

		/// <summary>Returns a new IEntityField2 object for the PvmUpdatedOn field.</summary>
		public static EntityField2 PvmUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationsClientMappingFieldIndex.PvmUpdatedOn);}}

		/// <summary>Returns a new IEntityField2 object for the PvmValidationType field.</summary>
		public static EntityField2 PvmValidationType { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationsClientMappingFieldIndex.PvmValidationType);}}

		/// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationsClientMappingFieldIndex.Rowguid);}}
	
		#endregion
	}
}
