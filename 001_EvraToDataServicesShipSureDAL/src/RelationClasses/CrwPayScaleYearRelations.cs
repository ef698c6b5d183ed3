///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.4
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwPayScaleYear. </summary>
	public class CrwPayScaleYearRelations
	{
		/// <summary>CTor</summary>
		public CrwPayScaleYearRelations()
		{
		}

		/// <summary>Gets all relations of the CrwPayScaleYearEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations go from this pay scale year to many budget rows keyed by PsyId.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetCrwAssumpSeniorityDetEntityUsingPsyId);
			toReturn.Add(this.BudgetCrwcomplementEntityUsingPsyId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between CrwPayScaleYearEntity and BudgetCrwAssumpSeniorityDetEntity over the 1:n relation they have, using the relation between the fields:
		/// CrwPayScaleYear.PsyId - BudgetCrwAssumpSeniorityDet.PsyId (1:n)
		/// </summary>
		public virtual IEntityRelation BudgetCrwAssumpSeniorityDetEntityUsingPsyId
		{
			get	
			{
				// For a 1:n relation the navigator name is a plural collection and the flag is
				// true, the reverse of the m:1 relations in the other classes.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwAssumpSeniorityDets", true);
				// The pay scale year holds the primary key, so its field comes first and the
				// budget row's PsyId is the foreign key.
				relation.AddEntityFieldPair(CrwPayScaleYearFields.PsyId, BudgetCrwAssumpSeniorityDetFields.PsyId);
				// The true and false flags here are swapped compared with the m:1 relations,
				// because this entity sits on the primary key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwPayScaleYearEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpSeniorityDetEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrwPayScaleYearEntity and BudgetCrwcomplementEntity over the 1:n relation they have, using the relation between the fields:
		/// CrwPayScaleYear.PsyId - BudgetCrwcomplement.PsyId (1:n)
		/// </summary>
		public virtual IEntityRelation BudgetCrwcomplementEntityUsingPsyId
		{
			get	
			{
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwcomplements", true);
				relation.AddEntityFieldPair(CrwPayScaleYearFields.PsyId, BudgetCrwcomplementFields.PsyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwPayScaleYearEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwcomplementEntity", false);
				return relation;
			}
		}

		#endregion
	
		#region Custom Relations
		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelations
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion		

		/// <summary>Returns a new IEntityRelation object, based on the passed in sub type enum value.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to return the relation for.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are defined, so any name yields null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns a new IEntityRelation instance which represents the relation from a subtype to a supertype.</summary>
		/// <returns>IEntityRelation instance if subtype/supertype relations are defined for the entity, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticCrwPayScaleYearRelations
	{
		/// <summary>
		/// Each static field is created once and shared, so callers must not change it.
		/// </summary>
		internal static readonly IEntityRelation BudgetCrwAssumpSeniorityDetEntityUsingPsyIdStatic = new CrwPayScaleYearRelations().BudgetCrwAssumpSeniorityDetEntityUsingPsyId;
		internal static readonly IEntityRelation BudgetCrwcomplementEntityUsingPsyIdStatic = new CrwPayScaleYearRelations().BudgetCrwcomplementEntityUsingPsyId;

		/// <summary>CTor</summary>
		static StaticCrwPayScaleYearRelations()
		{
		}
	}
}
