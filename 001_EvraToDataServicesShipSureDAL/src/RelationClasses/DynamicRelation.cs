/*
 * Builds join relations between derived tables, entity fields and entity types for queries,
 * passing each constructor's operands, join hint, aliases and ON predicate to the base class's
 * InitClass in one fixed order. Entity types are turned into entity instances through
 * GeneralEntityFactory before they reach the base. The inheritance provider override ties these
 * joins to this data layer's provider singleton.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	[System.Serializable]
	public partial class DynamicRelation : DynamicRelationBase
	{
		public DynamicRelation(DerivedTableDefinition leftOperand)
		{
			// A single derived table with no join: hint None, empty aliases, no ON clause and no
			// right operand.
			base.InitClass(JoinHint.None, string.Empty, string.Empty, null, leftOperand, null);
		}

		public DynamicRelation(DerivedTableDefinition leftOperand, JoinHint joinType, DerivedTableDefinition rightOperand, IPredicate onClause)
		{
			base.InitClass(joinType, string.Empty, string.Empty, onClause, leftOperand, rightOperand);
		}

		public DynamicRelation(IEntityFieldCore leftOperand, JoinHint joinType, DerivedTableDefinition rightOperand, string aliasLeftOperand, IPredicate onClause)
		{
			base.InitClass(joinType, aliasLeftOperand, string.Empty, onClause, leftOperand, rightOperand);
		}

		public DynamicRelation(DerivedTableDefinition leftOperand, JoinHint joinType, EntityType rightOperand, string aliasRightOperand, IPredicate onClause)
		{
			// Only the right side can be aliased here; the derived table on the left gets an empty
			// alias.
			base.InitClass(joinType, string.Empty, aliasRightOperand, onClause, leftOperand, GeneralEntityFactory.Create(rightOperand));
		}

		public DynamicRelation(EntityType leftOperand, JoinHint joinType, EntityType rightOperand, string aliasLeftOperand, string aliasRightOperand, IPredicate onClause)
		{
			base.InitClass(joinType, aliasLeftOperand, aliasRightOperand, onClause, GeneralEntityFactory.Create(leftOperand), GeneralEntityFactory.Create(rightOperand));
		}

		public DynamicRelation(IEntityFieldCore leftOperand, JoinHint joinType, EntityType rightOperand, string aliasLeftOperand, string aliasRightOperand, IPredicate onClause)
		{
			base.InitClass(joinType, aliasLeftOperand, aliasRightOperand, onClause, leftOperand, GeneralEntityFactory.Create(rightOperand));
		}

		protected override SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInheritanceProvider()
		{
			// The relation classes above take their inheritance info from this same GetInstance
			// call.
			return DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();
		}
	}
}
