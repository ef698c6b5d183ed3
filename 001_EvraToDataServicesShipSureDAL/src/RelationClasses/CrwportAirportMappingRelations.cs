///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.4
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwportAirportMapping. </summary>
	public class CrwportAirportMappingRelations
	{
		/// <summary>CTor</summary>
		public CrwportAirportMappingRelations()
		{
		}

		/// <summary>Gets all relations of the CrwportAirportMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A mapping row links one port to one airport code, so both relations are m:1.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AirportCodeEntityUsingAicId);
			toReturn.Add(this.PortEntityUsingPrtId);
			return toReturn;
		}

		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between CrwportAirportMappingEntity and AirportCodeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrwportAirportMapping.AicId - AirportCode.AicId (m:1)
		/// </summary>
		public virtual IEntityRelation AirportCodeEntityUsingAicId
		{
			get	
			{
				// The false flag marks "AirportCode" as a single reference rather than a
				// collection.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AirportCode", false);
				// AirportCode.AicId is the primary key; the mapping's AicId column is the foreign
				// key.
				relation.AddEntityFieldPair(AirportCodeFields.AicId, CrwportAirportMappingFields.AicId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AirportCodeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwportAirportMappingEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrwportAirportMappingEntity and PortEntity over the m:1 relation they have, using the relation between the fields:
		/// CrwportAirportMapping.PrtId - Port.PrtId (m:1)
		/// </summary>
		public virtual IEntityRelation PortEntityUsingPrtId
		{
			get	
			{
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Port", false);
				// The port's PrtId is the primary key side; many mapping rows may name the same
				// port.
				relation.AddEntityFieldPair(PortFields.PrtId, CrwportAirportMappingFields.PrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwportAirportMappingEntity", true);
				return relation;
			}
		}

		#endregion
	
		#region Custom Relations
		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelations
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion		

		/// <summary>Returns a new IEntityRelation object, based on the passed in sub type enum value.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to return the relation for.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are defined, so any name yields null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns a new IEntityRelation instance which represents the relation from a subtype to a supertype.</summary>
		/// <returns>IEntityRelation instance if subtype/supertype relations are defined for the entity, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticCrwportAirportMappingRelations
	{
		/// <summary>
		/// Each static field is created once and shared by every caller.
		/// </summary>
		internal static readonly IEntityRelation AirportCodeEntityUsingAicIdStatic = new CrwportAirportMappingRelations().AirportCodeEntityUsingAicId;
		internal static readonly IEntityRelation PortEntityUsingPrtIdStatic = new CrwportAirportMappingRelations().PortEntityUsingPrtId;

		/// <summary>CTor</summary>
		static StaticCrwportAirportMappingRelations()
		{
		}
	}
}
