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
	/// <summary>Implements the relations factory for the entity: EfmeformTemplate. </summary>
	public class EfmeformTemplateRelations
	{
		/// <summary>CTor</summary>
		public EfmeformTemplateRelations()
		{
		}

		#region Class Property Declarations
		/// <summary>Returns all relations of EfmeformTemplateEntity</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.EfmEformTemplateVesselEntityUsingEtpId);
			toReturn.Add(this.EFormTemplateAttributeDetailEntityUsingEtpId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between EfmeformTemplateEntity and EfmEformTemplateVesselEntity over the 1:n relation they have, using the relation between the fields: EfmeformTemplate.EtpId - EfmEformTemplateVessel.EtpId</summary>
		public virtual IEntityRelation EfmEformTemplateVesselEntityUsingEtpId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToN, "EfmEformTemplateVessels", true);

				relation.AddEntityFieldPair(EfmeformTemplateFields.EtpId, EfmEformTemplateVesselFields.EtpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EfmeformTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EfmEformTemplateVesselEntity", false);
				return relation;			
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EfmeformTemplateEntity and EFormTemplateAttributeDetailEntity over the 1:n relation they have, using the relation between the fields: EfmeformTemplate.EtpId - EFormTemplateAttributeDetail.EtpId</summary>
		public virtual IEntityRelation EFormTemplateAttributeDetailEntityUsingEtpId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToN, "EFormTemplateAttributeDetails", true);

				relation.AddEntityFieldPair(EfmeformTemplateFields.EtpId, EFormTemplateAttributeDetailFields.EtpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EfmeformTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EFormTemplateAttributeDetailEntity", false);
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
	internal static class StaticEfmeformTemplateRelations
	{
		internal static readonly IEntityRelation EfmEformTemplateVesselEntityUsingEtpIdStatic = new EfmeformTemplateRelations().EfmEformTemplateVesselEntityUsingEtpId;
		internal static readonly IEntityRelation EFormTemplateAttributeDetailEntityUsingEtpIdStatic = new EfmeformTemplateRelations().EFormTemplateAttributeDetailEntityUsingEtpId;


		/// <summary>CTor</summary>
		static StaticEfmeformTemplateRelations()
		{
		}
	}
}
