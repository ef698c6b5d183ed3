using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselHistoryType. </summary>
	public class VesselHistoryTypeRelations
	{
		/// <summary>CTor</summary>
		public VesselHistoryTypeRelations()
		{
		}

		/// <summary>Gets all relations of the VesselHistoryTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null.</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This entity has only the one-to-many side pointing at VesselHistory.
			return new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()	{ 
				VesselHistoryEntityUsingHstId};
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between VesselHistoryTypeEntity and VesselHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselHistoryType.HstId - VesselHistory.HstId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselHistoryEntityUsingHstId
		{
			get
			{
				// True marks the navigator as sitting on the primary key side; "VesselHistory" is
				// the collection name on this entity.
				IEntityRelation relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselHistory", true);
				// HstId is the key here and the foreign key on VesselHistory, so one history type
				// can have many history rows.
				relation.AddEntityFieldPair(VesselHistoryTypeFields.HstId, VesselHistoryFields.HstId);
				// The inheritance flags are the reverse of the m:1 case: true for the PK entity
				// and false for the FK entity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselHistoryTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselHistoryEntity", false);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets the relation to the sub-type of this entity-type passed.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which has to be obtained. Has to be equal to one of the elements of the SubEntityTypes array.</param>
		/// <returns>Null, as this entity has no subtypes.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Gets the relation to the supertype entity of this entity-type.</summary>
		/// <returns>Null, as there is no supertype relation.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselHistoryTypeRelations
	{
		/// <summary>
		/// This is built once and shared, so it must not be altered.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselHistoryEntityUsingHstIdStatic = new VesselHistoryTypeRelations().VesselHistoryEntityUsingHstId;

		/// <summary>CTor</summary>
		static StaticVesselHistoryTypeRelations()
		{
		}
	}
}
