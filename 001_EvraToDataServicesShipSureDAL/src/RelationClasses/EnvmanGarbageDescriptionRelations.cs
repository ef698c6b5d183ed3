using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EnvmanGarbageDescription. </summary>
	public class EnvmanGarbageDescriptionRelations
	{
		/// <summary>CTor</summary>
		public EnvmanGarbageDescriptionRelations()
		{
		}

		/// <summary>Gets all relations of the EnvmanGarbageDescriptionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// One 1:n link to garbage records and two m:1 links, to a category and to a lookup
			// attribute. Anything that walks this list sees them in that order.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.EnvmanGarbrecordEntityUsingEgdId);
			toReturn.Add(this.EnvironmentCategoryEntityUsingEncId);
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between EnvmanGarbageDescriptionEntity and EnvmanGarbrecordEntity over the 1:n relation they have, using the relation between the fields:
		/// EnvmanGarbageDescription.EgdId - EnvmanGarbrecord.EgdId</summary>
		public virtual IEntityRelation EnvmanGarbrecordEntityUsingEgdId
		{
			get
			{
				// The garbage description owns many garbage records through EgdId, and it is on
				// the primary key side (true), with "EnvmanGarbrecords" as the collection
				// navigator.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanGarbrecords", true);
				// The pair order is primary key then foreign key: description EgdId first, then
				// the garbage record's EgdId.
				relation.AddEntityFieldPair(EnvmanGarbageDescriptionFields.EgdId, EnvmanGarbrecordFields.EgdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanGarbageDescriptionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanGarbrecordEntity", false);
				return relation;
			}
		}			
		/// <summary>Returns a new IEntityRelation object, between EnvmanGarbageDescriptionEntity and EnvironmentCategoryEntity over the m:1 relation they have, using the relation between the fields:
		/// EnvmanGarbageDescription.EncId - EnvironmentCategory.EncId</summary>
		public virtual IEntityRelation EnvironmentCategoryEntityUsingEncId
		{
			get
			{
				// Many descriptions share one environment category. The description holds the
				// EncId foreign key, so its side is marked false.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvironmentCategory", false);
				// The category key is listed first because it is the primary key side, even though
				// the property belongs to the description.
				relation.AddEntityFieldPair(EnvironmentCategoryFields.EncId, EnvmanGarbageDescriptionFields.EncId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvironmentCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanGarbageDescriptionEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between EnvmanGarbageDescriptionEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// EnvmanGarbageDescription.EalId - EnvmanAttributeLookup.EalId</summary>
		public virtual IEntityRelation EnvmanAttributeLookupEntityUsingEalId
		{
			get
			{
				// This plain EalId link matches EnvmanGarbageDescriptionEntityUsingEalId in the
				// static lookup relations, the 1:n side of the same fields.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAttributeLookup", false);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanGarbageDescriptionFields.EalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				// The true flag marks the description as the foreign key side, matching the m:1
				// direction of this relation.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanGarbageDescriptionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns null as there is no sub type.</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns null as there is no super type.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEnvmanGarbageDescriptionRelations
	{
		/// <summary>
		/// These shared copies are read-only fields built once when the class is first used.
		/// Changing the relation they hold would affect every caller that shares it.
		/// </summary>
		internal static readonly IEntityRelation EnvmanGarbrecordEntityUsingEgdIdStatic = new EnvmanGarbageDescriptionRelations().EnvmanGarbrecordEntityUsingEgdId;
		internal static readonly IEntityRelation EnvironmentCategoryEntityUsingEncIdStatic = new EnvmanGarbageDescriptionRelations().EnvironmentCategoryEntityUsingEncId;
		internal static readonly IEntityRelation EnvmanAttributeLookupEntityUsingEalIdStatic = new EnvmanGarbageDescriptionRelations().EnvmanAttributeLookupEntityUsingEalId;

		/// <summary>CTor</summary>
		static StaticEnvmanGarbageDescriptionRelations()
		{
		}
	}
}
