namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using System.Xml.Serialization;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Implements the relations factory for the entity: CrewCompatibility. </summary>
	public class CrewCompatibilityRelations
	{
		
		/// <summary>CTor</summary>
		public CrewCompatibilityRelations()
		{
		}

		/// <summary>Gets all relations of the CrewCompatibilityEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list on each call holding four many-to-one relations, one per foreign key
			// field on this entity.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewIncompatibilityTypeEntityUsingCitId);
			toReturn.Add(this.CrewOptimiserResponseBerthEntityUsingOrbId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.UserOfficeDetailEntityUsingSitId);

			return toReturn;
		}

		

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: CrewCompatibility and the entity: CrewIncompatibilityType over the m:1 relation they have, using the relation between the fields:
		/// CrewCompatibility.CitId - CrewIncompatibilityType.CitId
		/// </summary>
		public virtual IEntityRelation CrewIncompatibilityTypeEntityUsingCitId
		{
			get
			{
				// ManyToOne with false: CrewIncompatibilityType holds the primary key and this
				// entity holds the CitId foreign key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewIncompatibilityType", false);
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.CrewIncompatibilityTypeFields.CitId, HelperClasses.CrewCompatibilityFields.CitId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibilityTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCompatibilityEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: CrewCompatibility and the entity: CrewOptimiserResponseBerth over the m:1 relation they have, using the relation between the fields:
		/// CrewCompatibility.OrbId - CrewOptimiserResponseBerth.OrbId
		/// </summary>
		public virtual IEntityRelation CrewOptimiserResponseBerthEntityUsingOrbId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewOptimiserResponseBerth", false);
				// OrbId links each row to one CrewOptimiserResponseBerth record, which is the
				// primary key side.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.CrewOptimiserResponseBerthFields.OrbId, HelperClasses.CrewCompatibilityFields.OrbId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseBerthEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCompatibilityEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: CrewCompatibility and the entity: CrewPersonalDetail over the m:1 relation they have, using the relation between the fields:
		/// CrewCompatibility.CrwId - CrewPersonalDetail.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// Many compatibility rows can point to the same CrewPersonalDetail through CrwId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.CrewPersonalDetailFields.CrwId, HelperClasses.CrewCompatibilityFields.CrwId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				// true marks this entity as the foreign key side here as in the other three
				// relations.
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCompatibilityEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: CrewCompatibility and the entity: UserOfficeDetail over the m:1 relation they have, using the relation between the fields:
		/// CrewCompatibility.SitId - UserOfficeDetail.SitId
		/// </summary>
		public virtual IEntityRelation UserOfficeDetailEntityUsingSitId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserOfficeDetail", false);
				// UserOfficeDetail.SitId is the primary key side; the SitId on this entity is the
				// foreign key.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.UserOfficeDetailFields.SitId, HelperClasses.CrewCompatibilityFields.SitId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserOfficeDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCompatibilityEntity", true);
				return relation;
			}
		}
		


		/// <summary>Checks if for the entity this factory is for, the sub-type with the passed in name is defined and will return IEntityRelation object(s) which define the relation between the super-type entity (CrewCompatibility) and the passed in subTypeEntityName parameter.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>IEntityRelation objects.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, so no sub-type relation is defined.
			return null;
		}		
		
		
		/// <summary>Checks if for the entity this factory is for, a supertype is defined  and will return the IEntityRelation object which defines the relation between this entity and the super type entity.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, so no super-type relation is defined.
			return null;
		}
	
		#endregion
	}

	/// <summary>Static class which is used for providing relationships.</summary>
	internal static class StaticCrewCompatibilityRelations
	{
		/// <summary>
		/// Four separate factory instances are created during static initialisation, one per field,
		/// and each relation is then shared.
		/// </summary>
		internal static readonly IEntityRelation CrewIncompatibilityTypeEntityUsingCitIdStatic = new CrewCompatibilityRelations().CrewIncompatibilityTypeEntityUsingCitId;
		internal static readonly IEntityRelation CrewOptimiserResponseBerthEntityUsingOrbIdStatic = new CrewCompatibilityRelations().CrewOptimiserResponseBerthEntityUsingOrbId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewCompatibilityRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation UserOfficeDetailEntityUsingSitIdStatic = new CrewCompatibilityRelations().UserOfficeDetailEntityUsingSitId;

		/// <summary>CTor</summary>
		static StaticCrewCompatibilityRelations()
		{
		}
	}

}
