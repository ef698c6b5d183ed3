using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ApsFundingOffice. 
	/// </summary>
	public class ApsFundingOfficeRelations
	{
		/// <summary>Returns all IEntityRelation objects, which represent the relations this entity has with other entities</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Both relations use AfoId as the key on the funding office side and run 1:n out to
			// fund requests and vessel data.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.ApsFundRequestEntityUsingAfoIdFundingOffice);
			toReturn.Add(this.ApsVesselDataEntityUsingAfoIdFundingOffice);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ApsFundingOfficeEntity and ApsFundRequestEntity over the 1:n relation they have, using the relation between the fields:
		/// ApsFundingOffice.AfoId - ApsFundRequest.AfoIdFundingOffice
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsFundRequestEntityUsingAfoIdFundingOffice
		{
			get
			{
				// The true flag puts the primary key on the funding office side, and
				// "ApsFundRequests" is the collection navigator that the ORM fills.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsFundRequests", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsFundingOfficeFields.AfoId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsFundRequestFields.AfoIdFundingOffice);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFundingOfficeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFundRequestEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsFundingOfficeEntity and ApsVesselDataEntity over the 1:n relation they have, using the relation between the fields:
		/// ApsFundingOffice.AfoId - ApsVesselData.AfoIdFundingOffice
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsVesselDataEntityUsingAfoIdFundingOffice
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsVesselDatas", true);
				// AfoIdFundingOffice is the foreign key on vessel data; in this field pair the
				// funding office key must come first.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsFundingOfficeFields.AfoId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsVesselDataFields.AfoIdFundingOffice);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFundingOfficeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselDataEntity", false);
				return relation;
			}
		}

		/// <summary>Returns nothing as no subtypes in this situation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		/// <summary>Returns nothing as no supertypes in this situation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsFundingOfficeRelations
	{
		/// <summary>
		/// The shared relations are built once and reused for syncing; changing one of them would
		/// affect every later sync.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsFundRequestEntityUsingAfoIdFundingOfficeStatic		= new ApsFundingOfficeRelations().ApsFundRequestEntityUsingAfoIdFundingOffice;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsVesselDataEntityUsingAfoIdFundingOfficeStatic		= new ApsFundingOfficeRelations().ApsVesselDataEntityUsingAfoIdFundingOffice;

		/// <summary>CTor</summary>
		static StaticApsFundingOfficeRelations()
		{
		}
	}
}
