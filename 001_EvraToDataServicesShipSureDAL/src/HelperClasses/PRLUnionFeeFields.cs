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
	/// <summary>Field Creation Class for entity PRLUnionFeeEntity</summary>
	public class PRLUnionFeeFields
	{
		#region Class Property Declarations

		/// <summary>Returns a new IEntityField2 object for the CcaId field.</summary>
		public static EntityField2 CcaId { get { return (EntityField2)EntityFieldFactory.Create(PRLUnionFeeFieldIndex.CcaId);}}

		/// <summary>Returns a new IEntityField2 object for the CurId field.</summary>
		public static EntityField2 CurId { get { return (EntityField2)EntityFieldFactory.Create(PRLUnionFeeFieldIndex.CurId);}}

		/// <summary>Returns a new IEntityField2 object for the NatId field.</summary>
		public static EntityField2 NatId { get { return (EntityField2)EntityFieldFactory.Create(PRLUnionFeeFieldIndex.NatId);}}

		/// <summary>Returns a new IEntityField2 object for the PalIdValueCategory field.</summary>
		public static EntityField2 PalIdValueCategory { get { return (EntityField2)EntityFieldFactory.Create(PRLUnionFeeFieldIndex.PalIdValueCategory);}}

		/// <summary>Returns a new IEntityField2 object for the PufCancelled field.</summary>
		public static EntityField2 PufCancelled { get { return (EntityField2)EntityFieldFactory.Create(PRLUnionFeeFieldIndex.PufCancelled);}}

		/// <summary>Returns a new IEntityField2 object for the PufContributionValue field.</summary>
		public static EntityField2 PufContributionValue { get { return (EntityField2)EntityFieldFactory.Create(PRLUnionFeeFieldIndex.PufContributionValue);}}

		/// <summary>Returns a new IEntityField2 object for the PufCreatedBy field.</summary>
		public static EntityField2 PufCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PRLUnionFeeFieldIndex.PufCreatedBy);}}

		/// <summary>Returns a new IEntityField2 object for the PufCreatedOn field.</summary>
		public static EntityField2 PufCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PRLUnionFeeFieldIndex.PufCreatedOn);}}

		/// <summary>Returns a new IEntityField2 object for the PufFormula field.</summary>
		public static EntityField2 PufFormula { get { return (EntityField2)EntityFieldFactory.Create(PRLUnionFeeFieldIndex.PufFormula);}}

		/// <summary>Returns a new IEntityField2 object for the PufId field.</summary>
		public static EntityField2 PufId { get { return (EntityField2)EntityFieldFactory.Create(PRLUnionFeeFieldIndex.PufId);}}

		/// <summary>Returns a new IEntityField2 object for the PufIsProrata field.</summary>
		public static EntityField2 PufIsProrata { get { return (EntityField2)EntityFieldFactory.Create(PRLUnionFeeFieldIndex.PufIsProrata);}}

		/// <summary>Returns a new IEntityField2 object for the PufUpdatedBy field.</summary>
		public static EntityField2 PufUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PRLUnionFeeFieldIndex.PufUpdatedBy);}}

		/// <summary>Returns a new IEntityField2 object for the PufUpdatedOn field.</summary>
		public static EntityField2 PufUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PRLUnionFeeFieldIndex.PufUpdatedOn);}}

		/// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PRLUnionFeeFieldIndex.Rowguid);}}
	
		#endregion
	}
}
