using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{	
	/// <summary>Implements the relations factory for the entity: CrewTrainingMatrixItemFlag. </summary>
	public class CrewTrainingMatrixItemFlagRelations
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixItemFlagRelations()
		{
		}

		/// <summary>Gets all relations of the CrewTrainingMatrixItemFlagEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A flag row has three parents: a country, an item and a template. All three are
			// many-to-one, so each flag row points to at most one of each.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CountryEntityUsingCntId);
			toReturn.Add(this.CrewTrainingMatrixItemEntityUsingTmiId);
			toReturn.Add(this.CrewTrainingMatrixTemplateEntityUsingTmtId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixItemFlagEntity and CountryEntity over the n:1 relation they have, using the relation between the fields:
		/// CrewTrainingMatrixItemFlag.CntId - Country.CntId
		/// </summary>
		public virtual IEntityRelation CountryEntityUsingCntId
		{
			get
			{
				// This is many-to-one into Country, with false because the flag row is the start
				// entity and holds CntId. "Country" names the single related property.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Country", false);
				// The column name is the same on both sides (CntId). The country's primary key is
				// still listed first.
				relation.AddEntityFieldPair(CountryFields.CntId, CrewTrainingMatrixItemFlagFields.CntId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemFlagEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixItemFlagEntity and CrewTrainingMatrixItemEntity over the n:1 relation they have, using the relation between the fields:
		/// CrewTrainingMatrixItemFlag.TmiId - CrewTrainingMatrixItem.Id
		/// </summary>
		public virtual IEntityRelation CrewTrainingMatrixItemEntityUsingTmiId
		{
			get
			{
				// This relation mirrors
				// CrewTrainingMatrixItemRelations.CrewTrainingMatrixItemFlagEntityUsingTmiId. The
				// field pair must stay the same as there, or navigation in one direction would
				// join on different columns.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewTrainingMatrixItem", false);
				relation.AddEntityFieldPair(CrewTrainingMatrixItemFields.Id, CrewTrainingMatrixItemFlagFields.TmiId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemFlagEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixItemFlagEntity and CrewTrainingMatrixTemplateEntity over the n:1 relation they have, using the relation between the fields:
		/// CrewTrainingMatrixItemFlag.TmtId - CrewTrainingMatrixTemplate.Id
		/// </summary>
		public virtual IEntityRelation CrewTrainingMatrixTemplateEntityUsingTmtId
		{
			get
			{
				// Besides reaching its item, the flag row also holds its own TmtId to a template.
				// Joining through either path is possible, and the two are not tied together by
				// any shown relation.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewTrainingMatrixTemplate", false);
				relation.AddEntityFieldPair(CrewTrainingMatrixTemplateFields.Id, CrewTrainingMatrixItemFlagFields.TmtId);

				// Each primary-key-side entity gets false here because the flag row is the start
				// entity of all three relations.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemFlagEntity", true);

				return relation;
			}
		}
		


		/// <summary>Returns null, as this relation isn't a sub-type relation.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>a sub type relation</returns>
		/// <remarks>Is only available if the the framework is generated for a DQE which supports embedded inheritance.</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the super type relation, which is null.</summary>
		/// <returns>a super type relation</returns>
		/// <remarks>Is only available if the the framework is generated for a DQE which supports embedded inheritance.</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static access class for IEntityRelation instances which are related to entity CrewTrainingMatrixItemFlag</summary>
	internal static class StaticCrewTrainingMatrixItemFlagRelations
	{
		internal static readonly IEntityRelation CountryEntityUsingCntIdStatic = new CrewTrainingMatrixItemFlagRelations().CountryEntityUsingCntId;
		internal static readonly IEntityRelation CrewTrainingMatrixItemEntityUsingTmiIdStatic = new CrewTrainingMatrixItemFlagRelations().CrewTrainingMatrixItemEntityUsingTmiId;
		internal static readonly IEntityRelation CrewTrainingMatrixTemplateEntityUsingTmtIdStatic = new CrewTrainingMatrixItemFlagRelations().CrewTrainingMatrixTemplateEntityUsingTmtId;

		/// <summary>CTor</summary>
		static StaticCrewTrainingMatrixItemFlagRelations() { }
	}
}
