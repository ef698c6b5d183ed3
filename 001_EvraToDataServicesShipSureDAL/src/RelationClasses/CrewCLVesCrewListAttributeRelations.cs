namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using System.Xml.Serialization;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Implements the relations factory for the entity: CrewCLVesCrewListAttribute. </summary>
	public class CrewCLVesCrewListAttributeRelations
	{
		
		/// <summary>CTor</summary>
		public CrewCLVesCrewListAttributeRelations()
		{
		}

		/// <summary>Gets all relations of the CrewCLVesCrewListAttributeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list on every call, holding both many-to-one relations in a fixed order.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewAttributeEntityUsingAttId);
			// The SvlId join links each attribute row to one CrewVesselList record.
			toReturn.Add(this.CrewVesselListEntityUsingSvlId);

			return toReturn;
		}

		

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: CrewCLVesCrewListAttribute and the entity: CrewAttribute over the m:1 relation they have, using the relation between the fields:
		/// CrewCLVesCrewListAttribute.AttId - CrewAttribute.AttId
		/// </summary>
		public virtual IEntityRelation CrewAttributeEntityUsingAttId
		{
			get
			{
				// ManyToOne with false: CrewAttribute holds the primary key and this entity holds
				// the AttId foreign key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAttribute", false);
				// The primary key side comes first in the pair, then the foreign key on this
				// entity.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.CrewAttributeFields.AttId, HelperClasses.CrewCLVesCrewListAttributeFields.AttId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAttributeEntity", false);
				// true marks this entity as the foreign key side, matching its many-to-one role.
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCLVesCrewListAttributeEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: CrewCLVesCrewListAttribute and the entity: CrewVesselList over the m:1 relation they have, using the relation between the fields:
		/// CrewCLVesCrewListAttribute.SvlId - CrewVesselList.SvlId
		/// </summary>
		public virtual IEntityRelation CrewVesselListEntityUsingSvlId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewVesselList", false);
				// CrewVesselList.SvlId is the primary key here; the field on this entity is the
				// foreign key.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.CrewVesselListFields.SvlId, HelperClasses.CrewCLVesCrewListAttributeFields.SvlId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCLVesCrewListAttributeEntity", true);
				return relation;
			}
		}
		


		/// <summary>Checks if for the entity this factory is for, the sub-type with the passed in name is defined and will return IEntityRelation object(s) which define the relation between the super-type entity (CrewCLVesCrewListAttribute) and the passed in subTypeEntityName parameter.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>IEntityRelation objects.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, so there is no sub-type relation for any name.
			return null;
		}		
		
		
		/// <summary>Checks if for the entity this factory is for, a supertype is defined  and will return the IEntityRelation object which defines the relation between this entity and the super type entity.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, so no super-type exists.
			return null;
		}
	
		#endregion
	}

	/// <summary>Static class which is used for providing relationships.</summary>
	internal static class StaticCrewCLVesCrewListAttributeRelations
	{
		/// <summary>
		/// Initialised once per application domain and shared by every reader.
		/// </summary>
		internal static readonly IEntityRelation CrewAttributeEntityUsingAttIdStatic = new CrewCLVesCrewListAttributeRelations().CrewAttributeEntityUsingAttId;
		internal static readonly IEntityRelation CrewVesselListEntityUsingSvlIdStatic = new CrewCLVesCrewListAttributeRelations().CrewVesselListEntityUsingSvlId;

		/// <summary>CTor</summary>
		static StaticCrewCLVesCrewListAttributeRelations()
		{
		}
	}

}
