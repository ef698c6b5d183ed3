using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesparticularTemplate. </summary>
	public class VesparticularTemplateRelations
	{
		/// <summary>CTor</summary>
		public VesparticularTemplateRelations()
		{
		}

		/// <summary>Gets all relations of the VesparticularTemplateEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is returned on every call, so callers may change it without affecting
			// later calls.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The one 1:n relation comes first, then the m:1 relations; the order follows the
			// properties below and no more is implied by it.
			toReturn.Add(this.VesselTypeComponentMappingEntityUsingPtrId);
			toReturn.Add(this.DepartmentEntityUsingDepId);
			toReturn.Add(this.ParticularTypeEntityUsingPptId);
			toReturn.Add(this.PpmmakerEntityUsingPtrManufacturerId);
			toReturn.Add(this.VesselPartDesignTypeEntityUsingEdtId);
			
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularTemplateEntity and VesselTypeComponentMappingEntity over the 1:n relation they have, using the relation between the fields: VesparticularTemplate.PtrId - VesselTypeComponentMapping.PtrId</summary>
		public virtual IEntityRelation VesselTypeComponentMappingEntityUsingPtrId
		{
			get
			{
				// The third argument is true on this 1:n side because this entity holds the
				// primary key here; the m:1 relations below pass false.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselTypeComponentMappings", true);
				// The field pair is given primary key side first: the template's PtrId, then the
				// mapping's PtrId.
				relation.AddEntityFieldPair(VesparticularTemplateFields.PtrId, VesselTypeComponentMappingFields.PtrId);
				// The template is flagged true as the PK side here, while in the m:1 relations
				// below it is the FK side and gets the true flag there instead.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTypeComponentMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularTemplateEntity and DepartmentEntity over the m:1 relation they have, using the relation between the fields: VesparticularTemplate.DepId - Department.DepId</summary>
		public virtual IEntityRelation DepartmentEntityUsingDepId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Department", false);
				// In m:1 relations the pair order is reversed from the property name:
				// Department.DepId, the primary key, comes first and the template's DepId second.
				relation.AddEntityFieldPair(DepartmentFields.DepId, VesparticularTemplateFields.DepId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularTemplateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularTemplateEntity and ParticularTypeEntity over the m:1 relation they have, using the relation between the fields: VesparticularTemplate.PptId - ParticularType.PptId</summary>
		public virtual IEntityRelation ParticularTypeEntityUsingPptId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ParticularType", false);
				// As above, the referenced ParticularType key comes first in the pair.
				relation.AddEntityFieldPair(ParticularTypeFields.PptId, VesparticularTemplateFields.PptId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParticularTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularTemplateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularTemplateEntity and PpmmakerEntity over the m:1 relation they have, using the relation between the fields: VesparticularTemplate.PtrManufacturerId - Ppmmaker.CmpId</summary>
		public virtual IEntityRelation PpmmakerEntityUsingPtrManufacturerId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Ppmmaker", false);
				// The key names differ on the two sides: the template's PtrManufacturerId holds a
				// Ppmmaker CmpId value.
				relation.AddEntityFieldPair(PpmmakerFields.CmpId, VesparticularTemplateFields.PtrManufacturerId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmmakerEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularTemplateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularTemplateEntity and VesselPartDesignTypeEntity over the m:1 relation they have, using the relation between the fields: VesparticularTemplate.EdtId - VesselPartDesignType.EdtId</summary>
		public virtual IEntityRelation VesselPartDesignTypeEntityUsingEdtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselPartDesignType", false);
				// The VesselPartDesignType key comes first, the template's EdtId second.
				relation.AddEntityFieldPair(VesselPartDesignTypeFields.EdtId, VesparticularTemplateFields.EdtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPartDesignTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularTemplateEntity", true);
				return relation;
			}
		}

		#region Custom Relation type code
		/// <summary>
		/// Returns null for every name, because no subtype relation is defined for this entity.
		/// </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the IEntityRelation object which represents the relation with the supertype for this TypedView or for an entity used by this TypedEntity.</summary>
		/// <returns>IEntityRelation instance</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Returns null: this entity has no supertype relation.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesparticularTemplateRelations
	{
		/// <summary>
		/// Each field builds its relation once on first use of this class and keeps that one
		/// instance, while the property getters create a new one on each read.
		/// </summary>
		internal static readonly IEntityRelation VesselTypeComponentMappingEntityUsingPtrIdStatic = new VesparticularTemplateRelations().VesselTypeComponentMappingEntityUsingPtrId;
		internal static readonly IEntityRelation DepartmentEntityUsingDepIdStatic = new VesparticularTemplateRelations().DepartmentEntityUsingDepId;
		internal static readonly IEntityRelation ParticularTypeEntityUsingPptIdStatic = new VesparticularTemplateRelations().ParticularTypeEntityUsingPptId;
		internal static readonly IEntityRelation PpmmakerEntityUsingPtrManufacturerIdStatic = new VesparticularTemplateRelations().PpmmakerEntityUsingPtrManufacturerId;
		internal static readonly IEntityRelation VesselPartDesignTypeEntityUsingEdtIdStatic = new VesparticularTemplateRelations().VesselPartDesignTypeEntityUsingEdtId;
	}
}
