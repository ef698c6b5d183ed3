using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Used to get the related entities between two (related) entity classes other then the foreign key inside entity classes.
	/// </summary>
	public partial class VesselRelations
	{
		/// <summary>CTor</summary>
		public VesselRelations()
		{
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and VesmetypeEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.MetId - Vesmetype.MetId
		/// </summary>
		public virtual IEntityRelation VesmetypeEntityUsingMetId
		{
			get
			{
				// A new relation object is built on every property read, so callers can alter the
				// result without affecting other callers; the false flag marks this side as not
				// holding a one-way navigator.
				var relation = new EntityRelation(RelationType.ManyToOne, "Vesmetype", false);

				// The primary key field of the referenced entity comes first and the vessel's
				// foreign key field second; swapping them would reverse the join direction.
				relation.AddEntityFieldPair(VesmetypeFields.MetId, VesselFields.MetId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesmetypeEntity", false);
				// The foreign key side is always VesselEntity, looked up with true, while the
				// primary key side is looked up with false, so the two flags must not be swapped
				// between the lines.
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and VesselOfficeGroupEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VesGroup - VesselOfficeGroup.OgrId
		/// </summary>
		public virtual IEntityRelation VesselOfficeGroupEntityUsingVesGroup
		{
			get
			{
				var relation = new EntityRelation(RelationType.ManyToOne, "VesselOfficeGroup", false);

				// The vessel's VesGroup column joins to OgrId, so the field names differ on the
				// two sides, unlike the other relations here.
				relation.AddEntityFieldPair(VesselOfficeGroupFields.OgrId, VesselFields.VesGroup);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselOfficeGroupEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and VesselTypeDimensionGroupEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VdgId - VesselTypeDimensionGroup.VdgId
		/// </summary>
		public virtual IEntityRelation VesselTypeDimensionGroupEntityUsingVdgId
		{
			get
			{
				var relation = new EntityRelation(RelationType.ManyToOne, "VesselTypeDimensionGroup", false);

				relation.AddEntityFieldPair(VesselTypeDimensionGroupFields.VdgId, VesselFields.VdgId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTypeDimensionGroupEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and VesstatusEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VssId - Vesstatus.VssId
		/// </summary>
		public virtual IEntityRelation VesstatusEntityUsingVssId
		{
			get
			{
				// The relation name passed here is "Vesstatu", not "Vesstatus"; it must match the
				// navigator name the entity classes use, so keep it as it stands unless those
				// change together.
				var relation = new EntityRelation(RelationType.ManyToOne, "Vesstatu", false);

				relation.AddEntityFieldPair(VesstatusFields.VssId, VesselFields.VssId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesstatusEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and VestypeEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VtyId - Vestype.VtyId
		/// </summary>
		public virtual IEntityRelation VestypeEntityUsingVtyId
		{
			get
			{
				var relation = new EntityRelation(RelationType.ManyToOne, "Vestype", false);

				relation.AddEntityFieldPair(VestypeFields.VtyId, VesselFields.VtyId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);

				return relation;
			}
		}
		#endregion
		
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and the specified entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>IEntityRelation instance or null if the passed in entityname isn't a subtype of this entity.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// VesselEntity has no subtypes in this model, so every name gives null and callers
			// must handle that.
			return null;
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and the supertype of this entity.</summary>
		/// <returns>IEntityRelation instance or null if this entity doesn't have a supertype.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// VesselEntity has no supertype, so null is always returned here and no inheritance
			// join is added.
			return null;
		}
	}
}
