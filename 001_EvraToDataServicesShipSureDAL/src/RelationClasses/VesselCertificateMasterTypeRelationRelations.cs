using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselCertificateMasterTypeRelation. </summary>
	public class VesselCertificateMasterTypeRelationRelations
	{
		/// <summary>CTor</summary>
		public VesselCertificateMasterTypeRelationRelations()
		{
		}

		/// <summary>Gets all relations of the VesselCertificateMasterTypeRelationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case either this entity does not have relations, or relations which are all self-referencing.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// This entity links three entities, a certificate master, a general vessel type and a
			// vessel type, each through its own m:1 relation.
			toReturn.Add(this.VescertmasterEntityUsingCrtId);
			toReturn.Add(this.VesselGeneralTypeEntityUsingVgtId);
			toReturn.Add(this.VestypeEntityUsingVtyId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesselCertificateMasterTypeRelationEntity and VescertmasterEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselCertificateMasterTypeRelation.CrtId - Vescertmaster.CrtId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VescertmasterEntityUsingCrtId
		{
			get	
			{
				// False because this entity is the foreign key side; it refers to one certificate
				// master through CrtId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vescertmaster", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VescertmasterFields.CrtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCertificateMasterTypeRelationFields.CrtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertmasterEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateMasterTypeRelationEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselCertificateMasterTypeRelationEntity and VesselGeneralTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselCertificateMasterTypeRelation.VgtId - VesselGeneralType.VgtId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselGeneralTypeEntityUsingVgtId
		{
			get	
			{
				// Refers to one general vessel type through VgtId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselGeneralType", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselGeneralTypeFields.VgtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCertificateMasterTypeRelationFields.VgtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGeneralTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateMasterTypeRelationEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselCertificateMasterTypeRelationEntity and VestypeEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselCertificateMasterTypeRelation.VtyId - Vestype.VtyId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VestypeEntityUsingVtyId
		{
			get	
			{
				// Refers to one vessel type through VtyId; the related entity's primary key field
				// comes first in the pair.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vestype", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VestypeFields.VtyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCertificateMasterTypeRelationFields.VtyId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateMasterTypeRelationEntity", true);
				return relation;
			}
		}






		/// <summary>Returns a new IEntityRelation object for a related subType, based on the passed in subType.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>A valid IEntityRelation instance if subTypeEntityName was succesfully resolved to one of the sub entities in the inheritance chain.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null because this entity is not in an inheritance hierarchy.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object for the supertype.</summary>
		/// <returns>A valid IEntityRelation instance if this entity is in an inheritance hierarchy</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null because this entity has no supertype.
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselCertificateMasterTypeRelationRelations
	{
		/// <summary>
		/// Each static field holds one relation built once at type load and reused for syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VescertmasterEntityUsingCrtIdStatic = new VesselCertificateMasterTypeRelationRelations().VescertmasterEntityUsingCrtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselGeneralTypeEntityUsingVgtIdStatic = new VesselCertificateMasterTypeRelationRelations().VesselGeneralTypeEntityUsingVgtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VestypeEntityUsingVtyIdStatic = new VesselCertificateMasterTypeRelationRelations().VestypeEntityUsingVtyId;

		/// <summary>CTor</summary>
		static StaticVesselCertificateMasterTypeRelationRelations()
		{
		}
	}
}
