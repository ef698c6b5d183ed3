namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewAgentDetailRelations
	{
		/// <summary>
		/// The only shared relation for CrewAgentDetail, made once when the class is first used.
		/// </summary>
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new CrewAgentDetailRelations().CompanyEntityUsingCmpId;

		/// <summary>CTor</summary>
		static StaticCrewAgentDetailRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: CrewAgentDetail. </summary>
	public class CrewAgentDetailRelations
	{
		/// <summary>Returns all IEntityRelation objects, relating this entity to other entities in the context.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// CrewAgentDetail relates only to Company here, so the list always has one entry.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAgentDetailEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewAgentDetail.CmpId - Company.CmpId
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// m:1 passes false because CrewAgentDetail holds the foreign key, not the primary
				// key.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "Company", false);
				// Company.CmpId is the key and CrewAgentDetail.CmpId the foreign key; swapping
				// them would reverse which side is the parent.
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewAgentDetailFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				// The foreign key side, CrewAgentDetail, is the one asked for with true.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAgentDetailEntity", true);
				return relation;
			}
		}
				
		/// <summary>Gets a list of all the static relations in relation to their subtypes.</summary>
		/// <returns>A list of static relations.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for every input.
			return null;
		}
	
		/// <summary>Gets an IEntityRelation object which represents the static relation to a supertype, or null when not applicable.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, as CrewAgentDetail has no supertype.
			return null;
		}
	}
}
