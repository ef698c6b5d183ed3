///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetTechnicalLubeOil. </summary>
	public class BudgetTechnicalLubeOilRelations
	{
		/// <summary>CTor</summary>
		public BudgetTechnicalLubeOilRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetTechnicalLubeOilEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>()	{ BudgetLubeOilAeDetEntityUsingLubId, BudgetLubeOilLoAnalysiEntityUsingLubId, BudgetLubeOilMeDetEntityUsingLubId, BudgetBudgetOptionEntityUsingBudId};	}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'BudgetTechnicalLubeOilEntity' and the entity of type 'BudgetLubeOilAeDetEntity' over the 1:n relation they have, using the relation between the fields: BudgetTechnicalLubeOil.LubId - BudgetLubeOilAeDet.LubId</summary>
		public virtual IEntityRelation BudgetLubeOilAeDetEntityUsingLubId
		{
			get
			{
				// Each get builds a new relation object, so callers that change it do not affect
				// other callers; the static class below keeps one shared instance for syncing.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetLubeOilAeDets", true);
				// The primary key side comes first and the foreign key side second; swapping them
				// would reverse the join direction for the OneToMany relation.
				relation.AddEntityFieldPair(BudgetTechnicalLubeOilFields.LubId, BudgetLubeOilAeDetFields.LubId);
				// InheritanceInfoProviderSingleton is a helper singleton class which is used to create InheritanceInfo objects.
				// It keeps the InheritanceInfo objects in cache so the objects can be re-used. 
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalLubeOilEntity", true);
				// The true flag goes with this entity's own name, and false goes with the related
				// entity on the other side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetLubeOilAeDetEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'BudgetTechnicalLubeOilEntity' and the entity of type 'BudgetLubeOilLoAnalysiEntity' over the 1:n relation they have, using the relation between the fields: BudgetTechnicalLubeOil.LubId - BudgetLubeOilLoAnalysi.LubId</summary>
		public virtual IEntityRelation BudgetLubeOilLoAnalysiEntityUsingLubId
		{
			get
			{
				// The last argument is true because this entity is the primary key side of the
				// OneToMany relation, and the navigator name is plural since it names a
				// collection.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetLubeOilLoAnalysis", true);
				// LubId on this entity is the key, and each LoAnalysi row refers back to it
				// through its own LubId.
				relation.AddEntityFieldPair(BudgetTechnicalLubeOilFields.LubId, BudgetLubeOilLoAnalysiFields.LubId);
				// InheritanceInfoProviderSingleton is a helper singleton class which is used to create InheritanceInfo objects.
				// It keeps the InheritanceInfo objects in cache so the objects can be re-used. 
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalLubeOilEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetLubeOilLoAnalysiEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'BudgetTechnicalLubeOilEntity' and the entity of type 'BudgetLubeOilMeDetEntity' over the 1:n relation they have, using the relation between the fields: BudgetTechnicalLubeOil.LubId - BudgetLubeOilMeDet.LubId</summary>
		public virtual IEntityRelation BudgetLubeOilMeDetEntityUsingLubId
		{
			get
			{
				// This follows the same 1:n pattern as the AeDet and LoAnalysi relations, joining
				// on LubId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetLubeOilMeDets", true);
				relation.AddEntityFieldPair(BudgetTechnicalLubeOilFields.LubId, BudgetLubeOilMeDetFields.LubId);
				// InheritanceInfoProviderSingleton is a helper singleton class which is used to create InheritanceInfo objects.
				// It keeps the InheritanceInfo objects in cache so the objects can be re-used. 
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalLubeOilEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetLubeOilMeDetEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'BudgetTechnicalLubeOilEntity' and the entity of type 'BudgetBudgetOptionEntity' over the m:1 relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetTechnicalLubeOil.BudId (m:1)</summary>
		public virtual IEntityRelation BudgetBudgetOptionEntityUsingBudId
		{
			get
			{
				// ManyToOne with false marks this entity as the foreign key side, and the
				// navigator name is singular because it points to one budget option.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBudgetOption", false);
				// In a ManyToOne relation the BudgetBudgetOption field is still listed first,
				// because it is the primary key side.
				relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetTechnicalLubeOilFields.BudId);
				// InheritanceInfoProviderSingleton is a helper singleton class which is used to create InheritanceInfo objects.
				// It keeps the InheritanceInfo objects in cache so the objects can be re-used. 
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				// On the foreign key side the true flag moves to this entity, which is the reverse
				// of the three 1:n relations above.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalLubeOilEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Gets the subtype relation for the subtype entity specified.</summary>
		/// <param name="subTypeEntityName">Typename of the subtype to get the value for.</param>
		/// <returns>IEntityRelation instance or null if this entity doesn't have a subtype relation with the entity specified.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This returns null for any name, including null, because this entity has no subtypes.
			return null;
		}

		/// <summary>Gets the supertype relation of this entity.</summary>
		/// <returns>IEntityRelation instance or null if this entity doesn't have a supertype relation.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetTechnicalLubeOilRelations
	{
		/// <summary>
		/// A new factory instance is created for each field; each getter builds an independent
		/// relation, so the shared statics do not alias one another.
		/// </summary>
		internal static readonly IEntityRelation BudgetLubeOilAeDetEntityUsingLubIdStatic = new BudgetTechnicalLubeOilRelations().BudgetLubeOilAeDetEntityUsingLubId;
		internal static readonly IEntityRelation BudgetLubeOilLoAnalysiEntityUsingLubIdStatic = new BudgetTechnicalLubeOilRelations().BudgetLubeOilLoAnalysiEntityUsingLubId;
		internal static readonly IEntityRelation BudgetLubeOilMeDetEntityUsingLubIdStatic = new BudgetTechnicalLubeOilRelations().BudgetLubeOilMeDetEntityUsingLubId;
		internal static readonly IEntityRelation BudgetBudgetOptionEntityUsingBudIdStatic = new BudgetTechnicalLubeOilRelations().BudgetBudgetOptionEntityUsingBudId;

		/// <summary>CTor</summary>
		static StaticBudgetTechnicalLubeOilRelations()
		{
		}
	}
}
