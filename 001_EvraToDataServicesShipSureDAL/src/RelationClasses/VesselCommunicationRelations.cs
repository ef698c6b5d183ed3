using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselCommunication. </summary>
	public class VesselCommunicationRelations
	{
		/// <summary>CTor</summary>
		public VesselCommunicationRelations()
		{
		}
		#region Class Property Declarations
		/// <summary>Returns all of the relations of VesselCommunicationEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list returns three m:1 relations, all with the communication record as the
			// foreign-key side.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CommunicationTypeEntityUsingCtyId);
			toReturn.Add(this.CompanyEntityUsingComProvider);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesselCommunicationEntity and CommunicationTypeEntity over the m:1 relation they're related to each other using the relation between the containing fields: VesselCommunication.CtyId - CommunicationType.CtyId</summary>
		public virtual IEntityRelation CommunicationTypeEntityUsingCtyId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CommunicationType", false);
				relation.AddEntityFieldPair(CommunicationTypeFields.CtyId, VesselCommunicationFields.CtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CommunicationTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCommunicationEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselCommunicationEntity and CompanyEntity over the m:1 relation they're related to each other using the relation between the containing fields: VesselCommunication.ComProvider - Company.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingComProvider
		{
			get
			{
				// The foreign-key field is ComProvider, not a field named after Company, and it
				// joins to Company.CmpId. Renaming either field would break this pairing.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// CmpId comes first as the primary-key side and ComProvider second as the
				// foreign-key side.
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesselCommunicationFields.ComProvider);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCommunicationEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselCommunicationEntity and VesselEntity over the m:1 relation they're related to each other using the relation between the containing fields: VesselCommunication.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// This is many-to-one, so a vessel can have many communication rows. This differs
				// from the 1:1 links that summary and characteristics have with Vessel.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, VesselCommunicationFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCommunicationEntity", true);

				return relation;
			}
		}
		#endregion

		#region Custom Code
		#endregion

		#region Included Code
		/// <summary>Gets the relation object, if any, for the sub-type specified</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>
		/// Found IEntityRelation instance or null if not found.
		///</returns>

		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because no sub-types are set up.
			return null;
		}

		/// <summary>Gets the super type relation for this entity, which is specified in the With Relations tab of the entity designer.</summary>
		/// <returns>
		/// Found EntityRelation instance or null if not found.
		///</returns>

		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	#region Static Class - Helper for instantiation purposes
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselCommunicationRelations
	{
		/// <summary>
		/// These are built once and reused for syncing, in the same order as GetAllRelations.
		/// </summary>
		internal static readonly IEntityRelation CommunicationTypeEntityUsingCtyIdStatic = new VesselCommunicationRelations().CommunicationTypeEntityUsingCtyId;
		internal static readonly IEntityRelation CompanyEntityUsingComProviderStatic = new VesselCommunicationRelations().CompanyEntityUsingComProvider;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesselCommunicationRelations().VesselEntityUsingVesId;
	}
	#endregion
}
