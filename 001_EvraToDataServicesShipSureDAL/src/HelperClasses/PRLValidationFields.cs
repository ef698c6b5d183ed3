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
	/// <summary>Field Creation Class for entity PRLValidationEntity</summary>
	public class PRLValidationFields
	{
		#region Class Property Declarations

		/// <summary>Returns a new IEntityField2 object for the PrlValidationType field.</summary>
		public static EntityField2 PrlValidationType { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationFieldIndex.PrlValidationType);}}

		/// <summary>Returns a new IEntityField2 object for the PvlActive field.</summary>
		public static EntityField2 PvlActive { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationFieldIndex.PvlActive);}}

		/// <summary>Returns a new IEntityField2 object for the PvlAppliedTo field.</summary>
		public static EntityField2 PvlAppliedTo { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationFieldIndex.PvlAppliedTo);}}

		/// <summary>Returns a new IEntityField2 object for the PvlCreatedBy field.</summary>
		public static EntityField2 PvlCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationFieldIndex.PvlCreatedBy);}}

		/// <summary>Returns a new IEntityField2 object for the PvlCreatedOn field.</summary>
		public static EntityField2 PvlCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationFieldIndex.PvlCreatedOn);}}

		/// <summary>Returns a new IEntityField2 object for the PvlDisplayName field.</summary>
		public static EntityField2 PvlDisplayName { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationFieldIndex.PvlDisplayName);}}

		/// <summary>Returns a new IEntityField2 object for the PvlErrorCode field.</summary>
		public static EntityField2 PvlErrorCode { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationFieldIndex.PvlErrorCode);}}

		/// <summary>Returns a new IEntityField2 object for the PvlErrorDescription field.</summary>
		public static EntityField2 PvlErrorDescription { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationFieldIndex.PvlErrorDescription);}}

		/// <summary>Returns a new IEntityField2 object for the PvlId field.</summary>
		public static EntityField2 PvlId { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationFieldIndex.PvlId);}}

		/// <summary>Returns a new IEntityField2 object for the PvlInstructionToResolve field.</summary>
		public static EntityField2 PvlInstructionToResolve { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationFieldIndex.PvlInstructionToResolve);}}

		/// <summary>Returns a new IEntityField2 object for the PvlIsWarning field.</summary>
		public static EntityField2 PvlIsWarning { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationFieldIndex.PvlIsWarning);}}

		/// <summary>Returns a new IEntityField2 object for the PvlUpdatedBy field.</summary>
		public static EntityField2 PvlUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationFieldIndex.PvlUpdatedBy);}}

		/// <summary>Returns a new IEntityField2 object for the PvlUpdatedOn field.</summary>
		public static EntityField2 PvlUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationFieldIndex.PvlUpdatedOn);}}

		/// <summary>Returns a new IEntityField2 object for the PvlUserDefinedFunctionName field.</summary>
		public static EntityField2 PvlUserDefinedFunctionName { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationFieldIndex.PvlUserDefinedFunctionName);}}

		/// <summary>Returns a new IEntityField2 object for the PvlValidateMessage field.</summary>
		public static EntityField2 PvlValidateMessage { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationFieldIndex.PvlValidateMessage);}}

		/// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PRLValidationFieldIndex.Rowguid);}}
	
		#endregion
	}
}
