using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselAuditEventType. </summary>
	public class VesselAuditEventTypeRelations
{
		/// <summary>CTor</summary>
		public VesselAuditEventTypeRelations() { }

		/// <summary>Gets all relations of the VesselAuditEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations() {
			// A new list and new relation objects are built on every call. Callers may add to or
			// change the result without affecting other callers or the cached copies in
			// StaticVesselAuditEventTypeRelations.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.VesselEventAuditLogEntityUsingVeaId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, with the relation object information filled in for the VesselEventAuditLogEntityUsingVeaId relation.</summary>
		public virtual IEntityRelation VesselEventAuditLogEntityUsingVeaId
		{
			get { 
				// This relation is one-to-many, with VesselAuditEventType as the "one" side and
				// the navigator named "VesselEventAuditLogs". The true flag marks this entity as
				// the side holding the primary key.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselEventAuditLogs", true);

				// The primary-key field comes first and the foreign-key field second. Swapping
				// them would reverse the join direction.
				relation.AddEntityFieldPair(VesselAuditEventTypeFields.VeaId, VesselEventAuditLogFields.VeaId);

				// Inheritance info is looked up with true for the primary-key side and false for
				// the foreign-key side. This matches the flag given to the EntityRelation
				// constructor above.
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAuditEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEventAuditLogEntity", false);
				return relation;
			}
		}				
		#endregion


		/// <summary>Gets the related subtype relation with the subtype as the passed subtype type name</summary>
		/// <param name="subTypeEntityName">Name of the subtype.</param>
		/// <returns>Always null, as this entity has no subtypes</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{ 
			// The parameter is ignored and null is returned for every name, because this entity
			// has no subtype relations.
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
