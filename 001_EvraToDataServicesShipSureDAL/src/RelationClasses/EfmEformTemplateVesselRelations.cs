///////////////////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.8
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates Vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EfmEformTemplateVessel. </summary>
	public class EfmEformTemplateVesselRelations
	{
		/// <summary>CTor</summary>
		public EfmEformTemplateVesselRelations()
		{
		}

		#region Class Property Declarations
		/// <summary>Returns all relations of EfmEformTemplateVesselEntity</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.EfmeformTemplateEntityUsingEtpId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between EfmEformTemplateVesselEntity and EfmeformTemplateEntity over the m:1 relation they have, using the relation between the fields: EfmeformTemplate.EtpId - EfmEformTemplateVessel.EtpId</summary>
		public virtual IEntityRelation EfmeformTemplateEntityUsingEtpId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EfmeformTemplate", false);

				relation.AddEntityFieldPair(EfmeformTemplateFields.EtpId, EfmEformTemplateVesselFields.EtpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EfmeformTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EfmEformTemplateVesselEntity", true);
				return relation;			
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EfmEformTemplateVesselEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesId - EfmEformTemplateVessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);

				relation.AddEntityFieldPair(VesselFields.VesId, EfmEformTemplateVesselFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EfmEformTemplateVesselEntity", true);
				return relation;			
			}
		}
		
		/// <summary>Returns the subtype relation for the entity with the name specified. Will return null if not found</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}


		/// <summary>Gets the inheritance relation for this entity. Is always empty, except for entities which have a super type relation</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion







	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEfmEformTemplateVesselRelations
	{
		internal static readonly IEntityRelation EfmeformTemplateEntityUsingEtpIdStatic = new EfmEformTemplateVesselRelations().EfmeformTemplateEntityUsingEtpId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new EfmEformTemplateVesselRelations().VesselEntityUsingVesId;


		/// <summary>CTor</summary>
		static StaticEfmEformTemplateVesselRelations()
		{
		}
	}
}
