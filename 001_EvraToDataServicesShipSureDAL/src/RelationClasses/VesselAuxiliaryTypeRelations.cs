using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselAuxiliaryType. </summary>
	public class VesselAuxiliaryTypeRelations
{
		/// <summary>CTor</summary>
		public VesselAuxiliaryTypeRelations() { }

		/// <summary>Gets all relations of the VesselAuxiliaryTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations() {
			// The two relations are added in declaration order. Both join on AuxCodeType, so the
			// list has two entries with the same primary-key field but different foreign-key
			// entities.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.GeneralAuxiliaryEntityUsingAuxCodeType);
			toReturn.Add(this.InsuranceClaimEntityUsingAuxCodeType);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, with the relation object information filled in for the GeneralAuxiliaryEntityUsingAuxCodeType relation.</summary>
		public virtual IEntityRelation GeneralAuxiliaryEntityUsingAuxCodeType
		{
			get { 
				// This relation is one-to-many from VesselAuxiliaryType to GeneralAuxiliary, and
				// its navigator is named "GeneralAuxiliaries". The true flag puts the primary key
				// on this side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "GeneralAuxiliaries", true);

				// The join is on AuxCodeType on both sides, not on a numeric id. The primary-key
				// field is given first, then GeneralAuxiliary's foreign-key field.
				relation.AddEntityFieldPair(VesselAuxiliaryTypeFields.AuxCodeType, GeneralAuxiliaryFields.AuxCodeType);

				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAuxiliaryTypeEntity", true);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralAuxiliaryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, with the relation object information filled in for the InsuranceClaimEntityUsingAuxCodeType relation.</summary>
		public virtual IEntityRelation InsuranceClaimEntityUsingAuxCodeType
		{
			get { 
				// This is the same shape as the GeneralAuxiliaries relation, with the same
				// AuxCodeType key, but it targets InsuranceClaim. The navigator name
				// "InsuranceClaims" is what tells the two relations apart.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InsuranceClaims", true);

				relation.AddEntityFieldPair(VesselAuxiliaryTypeFields.AuxCodeType, InsuranceClaimFields.AuxCodeType);

				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAuxiliaryTypeEntity", true);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimEntity", false);
				return relation;
			}
		}				
		#endregion


		/// <summary>Gets the related subtype relation with the subtype as the passed subtype type name</summary>
		/// <param name="subTypeEntityName">Name of the subtype.</param>
		/// <returns>Always null, as this entity has no subtypes</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{ 
			// Every subtype name gives null, because VesselAuxiliaryType has no inheritance
			// hierarchy.
			return null;	
		}

		/// <summary>Gets the supertype relation to its supertype, if there is one.</summary>
		/// <returns>
		/// Always null, as this entity has no supertype
		/// </returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{ 
			return null;	
		}
	}
}
