using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FNFinancialStmtsAccountMapping. </summary>
	public partial class FNFinancialStmtsAccountMappingRelations
	{
		/// <summary>CTor</summary>
		public FNFinancialStmtsAccountMappingRelations()
		{
		}

		/// <summary>Gets all relations of the FNFinancialStmtsAccountMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list on each call holding only the relation to the group statement mapping.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FNGroupStatementMappingEntityUsingFgsId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between FNFinancialStmtsAccountMappingEntity and FNGroupStatementMappingEntity over the n:1 relation they have, using the relation between the fields:
		/// FNGroupStatementMapping.FgsId - FNFinancialStmtsAccountMapping.FgsId
		/// </summary>
		public virtual IEntityRelation FNGroupStatementMappingEntityUsingFgsId
		{
			get
			{
				// The false flag marks this account mapping as the foreign key side; many account
				// mappings can point to one group statement mapping.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FNGroupStatementMapping", false);
				// Group statement mapping FgsId is the primary key and the account mapping's FgsId
				// the foreign key.
				relation.AddEntityFieldPair(FNGroupStatementMappingFields.FgsId, FNFinancialStmtsAccountMappingFields.FgsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNGroupStatementMappingEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNFinancialStmtsAccountMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object for a sub type relation.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>a sub type IEntityRelation.<br/><br/>
		/// Will return null in case of an empty subTypeEntityName, or a non-existing subTypeEntityName for this type. </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no subtypes for any name passed.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object for the type it itself represents.</summary>
		/// <returns>a IEntityRelation for the type it self.<br/><br/>
		/// Will return null if the type itself is not in an inheritance hierarchy.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity has no supertype.
			return null;
		}
		
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFNFinancialStmtsAccountMappingRelations
	{
		/// <summary>
		/// Built once on first use and shared for syncing.
		/// </summary>
		internal static readonly IEntityRelation FNGroupStatementMappingEntityUsingFgsIdStatic = new FNFinancialStmtsAccountMappingRelations().FNGroupStatementMappingEntityUsingFgsId;

		/// <summary>CTor</summary>
		static StaticFNFinancialStmtsAccountMappingRelations()
		{
		}
	}
}
