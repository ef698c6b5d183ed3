using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	///<summary>Creates EntityRelation objects which are required for using prefetch path functionality with LLBLGen Pro runtime library(SD.LLBLGen.Pro.ORMSupportClasses)</summary>
	public class CrewContactDetailRelations
	{
		/// <summary>CTor</summary>
		public CrewContactDetailRelations()
		{
		}

		/// <summary>Gets all relations of the CrewContactDetailEntity as a list with EntityRelation objects</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CountryEntityUsingCntId);
			toReturn.Add(this.CrewCommunicationTypeEntityUsingCctId);
			toReturn.Add(this.CrewNextOfKinEntityUsingNokId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			return toReturn;
		}




		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between CrewContactDetailEntity and CountryEntity over the m:1 relation they have, using the relation between the fields: CrewContactDetail.CntId - Country.CntId</summary>
		public virtual IEntityRelation CountryEntityUsingCntId
		{
			get
			{
				var relation = new EntityRelation(RelationType.ManyToOne, "Country", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactDetailFields.CntId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewContactDetailEntity and CrewCommunicationTypeEntity over the m:1 relation they have, using the relation between the fields: CrewContactDetail.CctId - CrewCommunicationType.CctId</summary>
		public virtual IEntityRelation CrewCommunicationTypeEntityUsingCctId
		{
			get
			{
				var relation = new EntityRelation(RelationType.ManyToOne, "CrewCommunicationType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewCommunicationTypeFields.CctId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactDetailFields.CctId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCommunicationTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewContactDetailEntity and CrewNextOfKinEntity over the m:1 relation they have, using the relation between the fields: CrewContactDetail.NokId - CrewNextOfKin.NokId</summary>
		public virtual IEntityRelation CrewNextOfKinEntityUsingNokId
		{
			get
			{
				var relation = new EntityRelation(RelationType.ManyToOne, "CrewNextOfKin", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewNextOfKinFields.NokId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactDetailFields.NokId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewNextOfKinEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewContactDetailEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: CrewContactDetail.CrwId - CrewPersonalDetail.CrwId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				var relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactDetailFields.CrwId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactDetailEntity", true);
				return relation;
			}
		}
		#endregion


			/// <summary>
		/// Used by the entity factory (SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryBase) to create a relation object which represents a relationship between
		/// the subtype with the name passed and this entity as defined in the designer as a (supertype/sub type) relationship.
		/// </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity side of the relation</param>
		/// <returns>IEntityRelation object which represents a relationship between this entity as the supertype and another sub type entity as defined in designer.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>
		/// Used by the entity factory (SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryBase) to create a relation object which represents a relationship between
		/// the supertype and this entity as defined in the designer as a (supertype/sub type) relationship.
		/// </summary>
		/// <returns>IEntityRelation object which represents a relationship between this entity as the sub type and the supertype as defined in designer.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewContactDetailRelations
	{
		internal static readonly IEntityRelation CountryEntityUsingCntIdStatic;
		internal static readonly IEntityRelation CrewCommunicationTypeEntityUsingCctIdStatic;
		internal static readonly IEntityRelation CrewNextOfKinEntityUsingNokIdStatic;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic;

		/// <summary>CTor</summary>
		static StaticCrewContactDetailRelations()
		{
			CountryEntityUsingCntIdStatic = new CrewContactDetailRelations().CountryEntityUsingCntId;
			CrewCommunicationTypeEntityUsingCctIdStatic = new CrewContactDetailRelations().CrewCommunicationTypeEntityUsingCctId;
			CrewNextOfKinEntityUsingNokIdStatic = new CrewContactDetailRelations().CrewNextOfKinEntityUsingNokId;
			CrewPersonalDetailEntityUsingCrwIdStatic = new CrewContactDetailRelations().CrewPersonalDetailEntityUsingCrwId;
		}
	}
}
