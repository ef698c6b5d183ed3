using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Class which is used to obtain the IEntityRelation objects which specify the relations present in the database.<br/><br/>
	/// This class is declared partial, so code can be added to this class in a separate file.</summary>
	public partial class ElbVesselLogBookSetupRelations: IEntityRelationFactory
	{
		/// <summary>Returns all IEntityRelation objects, which specify all relations present in the database for the entity this factory services</summary>
		/// <returns>A List with IEntityRelation objects, which represent the relations for the entity this factory services</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations are n:1, so this entity links one log book setup to one vessel per
			// row.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ElbLogBookSetupEntityUsingElsId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Gets the IEntityRelation object which represents the relationship between the entity this factory services and the ElbLogBookSetupEntity, using a relation of type n:1</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual IEntityRelation ElbLogBookSetupEntityUsingElsId
		{
			get
			{
				// "ElbLogBookSetup" is the single-entity navigator; the false flag marks this
				// entity as the FK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ElbLogBookSetup", false);
				// ElsId on this entity must refer to an existing log book setup row for the join
				// to return a match.
				relation.AddEntityFieldPair(ElbLogBookSetupFields.ElsId, ElbVesselLogBookSetupFields.ElsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookSetupEntity", false);
				// The FK side takes true in n:1 relations, the reverse of the flag pattern used in
				// 1:n relations.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselLogBookSetupEntity", true);
				return relation;
			}
		}
	
		/// <summary>Gets the IEntityRelation object which represents the relationship between the entity this factory services and the VesselEntity, using a relation of type n:1</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// "Vessel" is the navigator name; vessel parameters use the same name for their
				// own VesId relation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// Joins on VesId, the vessel's primary key, which is listed first.
				relation.AddEntityFieldPair(VesselFields.VesId, ElbVesselLogBookSetupFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselLogBookSetupEntity", true);
				return relation;
			}
		}
	
		/// <summary> CTor</summary>
		public ElbVesselLogBookSetupRelations()
		{
		}

		/// <summary> Gets the inheritance relation object between the passed in entity (which should be subtype) and the parent entity.</summary>
		/// <param name="subTypeEntityName">The sub type entity name for which the relation has to be obtained</param>
		/// <returns>Returns null, as this entity doesn't have subtypes</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because the vessel logbook setup entity takes part in no inheritance
			// hierarchy.
			return null;
		}

		/// <summary> Gets the inheritance relation object between this entity and its supertype.</summary>
		/// <returns>Returns null as this entity doesn't have a supertype.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used to provide tunneled access to the relations objects so they can be used as a template for expressions.</summary>
	internal static class StaticElbVesselLogBookSetupRelations
	{
		/// <summary>
		/// Both shared relations are created once when the class is first used and are then reused
		/// as expression templates.
		/// </summary>
		internal static readonly IEntityRelation ElbLogBookSetupEntityUsingElsIdStatic = new ElbVesselLogBookSetupRelations().ElbLogBookSetupEntityUsingElsId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new ElbVesselLogBookSetupRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticElbVesselLogBookSetupRelations()
		{
		}
	}
}
