using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmPartPicture. </summary>
	public class PpmPartPictureRelations
	{
		/// <summary>CTor</summary>
		public PpmPartPictureRelations()
		{
		}

		/// <summary>Gets all relations of the PpmPartPictureEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// A picture points at both a Part and a VesInventory row, so both m:1 relations are
			// listed.
			toReturn.Add(this.PartEntityUsingParId);
			toReturn.Add(this.VesInventoryEntityUsingVivId);
			return toReturn;
		}
		

		/// <summary>Returns a new IEntityRelation object, between PpmPartPictureEntity and PartEntity over the m:1 relation they have, using the relation between the fields: PpmPartPicture.ParId - Part.ParId</summary>
		public virtual IEntityRelation PartEntityUsingParId
		{
			get
			{
				// ManyToOne with the flag set to false: the picture holds ParId as its foreign
				// key, and "Part" is a single-reference navigator.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Part", false);
				// Part.ParId is the primary-key side; each picture refers to at most one part
				// through its own ParId.
				relation.AddEntityFieldPair(PartFields.ParId, PpmPartPictureFields.ParId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PartEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmPartPictureEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmPartPictureEntity and VesInventoryEntity over the m:1 relation they have, using the relation between the fields: PpmPartPicture.VivId - VesInventory.VivId</summary>
		public virtual IEntityRelation VesInventoryEntityUsingVivId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesInventory", false);
				// VesInventory.VivId is the primary-key side; the picture's VivId is the foreign
				// key.
				relation.AddEntityFieldPair(VesInventoryFields.VivId, PpmPartPictureFields.VivId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmPartPictureEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets a InheritanceRelation object which represents an 1:1 sub type relation to the subtype proved as the parameter</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which is related to this entity in an 1:1 relation as a subtype. This parameter can be used in a polymorphic way</param>
		/// <returns>Null, if the passed in entityname isn't a subtype of the selected entity OR no relation is specified between the two entity types, otherwise the IEntityRelation which represents this relation</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so this returns null whatever the name is.
			return null;
		}

		/// <summary>Gets the relation this entity has with its supertype, if any.</summary>
		/// <returns>Null, as this entity has no supertype.</returns>
public virtual IEntityRelation GetSuperTypeRelation()
{
return null;
}}
}
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmPartPictureRelations
	{
		/// <summary>
		/// These shared instances come from a throwaway relations object, since the getters keep no
		/// state of their own.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PartEntityUsingParIdStatic = new PpmPartPictureRelations().PartEntityUsingParId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingVivIdStatic = new PpmPartPictureRelations().VesInventoryEntityUsingVivId;

		/// <summary>CTor</summary>
		static StaticPpmPartPictureRelations()
		{
		}
	}
}
