///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated on: 10/02/2025 09:11:08
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
// Templates version: 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;



namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmWorkOrderLogEventType. </summary>
	public class PpmWorkOrderLogEventTypeRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="PpmWorkOrderLogEventTypeRelations"/> class</summary>
		public PpmWorkOrderLogEventTypeRelations()
		{
		}

		#endregion

		/// <summary>Returns all relations of the entity as a collection</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Relations are added in a fixed order, so callers that index into this list rely on
			// it not changing.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PpmWorkOrderAuditLogEntityUsingPetId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderLogEventTypeEntity and PpmWorkOrderAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmWorkOrderLogEventType.PetId - PpmWorkOrderAuditLog.PetId
		/// </summary>
		public virtual IEntityRelation PpmWorkOrderAuditLogEntityUsingPetId
		{
			// Each get builds a new relation object, so callers may change what they receive
			// without touching other users; the shared copies live in the static class below.
			get
			{
				// The final true marks this entity as the primary key side, and
				// "PpmWorkOrderAuditLogs" is the navigator name the audit log collection is
				// reached through.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmWorkOrderAuditLogs", true);

				// The pair is given primary key field first, then foreign key field; swapping them
				// would point the join the wrong way.
				relation.AddEntityFieldPair(PpmWorkOrderLogEventTypeFields.PetId, PpmWorkOrderAuditLogFields.PetId);
				// The flag passed with each entity name matches the side it sits on: true for the
				// primary key side here, false for the foreign key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderLogEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderAuditLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Gets the Relation object which links 2 entities in an inheritance hierarchy using the relation specified. </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no inheritance hierarchy, so there is never a subtype relation to
			// return, whatever name is passed.
			return null;
		}
		/// <summary>Gets a relation object which represents a relation to this entity's supertype entity. </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmWorkOrderLogEventTypeRelations
	{
		/// <summary>
		/// Built once when the class is first used and shared afterwards, so code using this
		/// instance must not change it.
		/// </summary>
		internal static readonly IEntityRelation PpmWorkOrderAuditLogEntityUsingPetIdStatic = new PpmWorkOrderLogEventTypeRelations().PpmWorkOrderAuditLogEntityUsingPetId;

	}
}
