///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated  on: 11/20/2025 2:50:34 PM
// Generated from template: DaoRelation
///////////////////////////////////////////////////////////////
// IMPORTANT:
// If you make changes to this file, they will be lost when the code is regenerated (as this file can be regenerated at any time!)
//
// If that is of no concern, you can remove this comment after regeneration. If you need a place for custom code,
// we kindly ask you to use the partial class files instead: [file]Relations.cs and [file]RelationCollection.cs in the Relations dir.
// for every entity so you don't have to mix up generated vs. non-generated code. To make these partial classes known to ADO.NET,
// the templates for TypedDataSet, TypedViewCollection classes and the Navigator class contain a little bit of code which enables this
// behavior. 
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EnvmanlogbookDistanceRule. </summary>
	public class EnvmanlogbookDistanceRuleRelations
	{
		/// <summary>CTor</summary>
		public EnvmanlogbookDistanceRuleRelations()
		{
		}
	
		/// <summary>Gets all relations of the EnvmanlogbookDistanceRuleEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The one-to-many relation is listed before the two lookup relations, and callers that
			// go by index see the sewage records first.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.EnvmanSewagerecordEntityUsingElrId);
			relations.Add(this.EnvmanAttributeLookupEntityUsingEalId);
			relations.Add(this.EnvmanAttributeLookupEntityUsingEalIdRule);

			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between EnvmanlogbookDistanceRuleEntity and EnvmanSewagerecordEntity over the 1:n relation they have, using the relation between the fields: EnvmanlogbookDistanceRule.ElrId - EnvmanSewagerecords.ElrId</summary>
		public virtual IEntityRelation EnvmanSewagerecordEntityUsingElrId
		{
			get
			{
				// Unlike the lookup links, this relation runs one-to-many from the rule to its
				// sewage records, and the third argument is true.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanSewagerecords", true);
				// The rule's ElrId is the primary key side and each sewage record's ElrId is the
				// foreign key, the reverse of the lookup pairs below.
				relation.AddEntityFieldPair(EnvmanlogbookDistanceRuleFields.ElrId, EnvmanSewagerecordFields.ElrId);
				// The true and false flags are swapped here compared with the many-to-one getters,
				// because this entity is now on the primary key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanlogbookDistanceRuleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanSewagerecordEntity", false);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between EnvmanlogbookDistanceRuleEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: EnvmanlogbookDistanceRule.EalId - EnvmanAttributeLookup.EalId</summary>
		public virtual IEntityRelation EnvmanAttributeLookupEntityUsingEalId
		{
			get
			{
				// Both lookup relations target the same table, so each needs its own alias for the
				// two joins to be told apart in one query.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAttributeLookup", false);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanlogbookDistanceRuleFields.EalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanlogbookDistanceRuleEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between EnvmanlogbookDistanceRuleEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: EnvmanlogbookDistanceRule.EalIdRule - EnvmanAttributeLookup.EalId</summary>
		public virtual IEntityRelation EnvmanAttributeLookupEntityUsingEalIdRule
		{
			get
			{
				// The suffix 1 goes with the EalIdRule field, so the plain alias always means the
				// EalId join.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAttributeLookup1", false);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanlogbookDistanceRuleFields.EalIdRule);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanlogbookDistanceRuleEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object which represents the 1:1 relation between this entity (as PK side) and a subtype entity (as FK side)</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity</param>
		/// <returns>an IEntityRelation instance</returns>
		/// <remarks>If the subtype name is unknown an empty relation object is returned</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype exists, so the answer is always null.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object which represents the 1:1 relation between this entity (as FK side) and that supertype (as PK side)</summary>
		/// <returns>an IEntityRelation representing the relation to the supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEnvmanlogbookDistanceRuleRelations
	{
		/// <summary>
		/// These shared instances are created once and reused, so the relation objects must be
		/// treated as read-only.
		/// </summary>
		internal static readonly IEntityRelation EnvmanSewagerecordEntityUsingElrIdStatic = new EnvmanlogbookDistanceRuleRelations().EnvmanSewagerecordEntityUsingElrId;
		internal static readonly IEntityRelation EnvmanAttributeLookupEntityUsingEalIdStatic = new EnvmanlogbookDistanceRuleRelations().EnvmanAttributeLookupEntityUsingEalId;
		internal static readonly IEntityRelation EnvmanAttributeLookupEntityUsingEalIdRuleStatic = new EnvmanlogbookDistanceRuleRelations().EnvmanAttributeLookupEntityUsingEalIdRule;

		/// <summary>CTor</summary>
		static StaticEnvmanlogbookDistanceRuleRelations()
		{
		}
	}
}
