using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END		

	/// <summary>Implements the relations factory for the entity: PortExtenstion. </summary>
	public class PortExtenstionRelations
	{
		/// <summary>CTor</summary>
		public PortExtenstionRelations()
		{
		}

		/// <summary>Gets all relations of the PortExtenstionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The single relation of this entity; the list is new on each call.
			return new List<IEntityRelation>()
			{
				PortEntityUsingPrtId
			};
		}
	
		/// <summary>Returns a new IEntityRelation object, between PortExtenstionEntity and PortEntity over the m:1 relation they have, using the relation between the fields: PortExtenstion.PrtId - Port.PrtId (m:1)</summary>
		public virtual IEntityRelation PortEntityUsingPrtId
		{
			get
			{
				// Many port extension rows can point at one port through PrtId.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Port", false);
				// Port.PrtId is the primary key side and PortExtenstion.PrtId the foreign key
				// side, in that order.
				toReturn.AddEntityFieldPair(PortFields.PrtId, PortExtenstionFields.PrtId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortExtenstionEntity", true);			
				return toReturn;
			}
		}
	
		#region Custom Relation code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelationCode
		/// <summary>Returns a specific relation object to be used as EntityCollection subtype related entity filter. </summary>
		/// <returns>A new relation object </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, whatever name is passed.
			return null;
		}


		/// <summary>Returns a the relation which is the super type relation of this entity.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null signals no supertype for this entity.
			return null;
		}

		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
}
}
