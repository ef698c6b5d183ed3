using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ApsVesselData. 
	/// </summary>
	public class ApsVesselDataRelations
	{
		/// <summary>CTor</summary>
		public ApsVesselDataRelations()
		{
		}

		/// <summary>Gets all relations of the ApsVesselDataEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The first three relations are 1:n collections keyed on AvdId; the last three are m:1
			// references through this entity's own foreign keys.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ApsVesselBankFileEntityUsingAvdId);
			toReturn.Add(this.ApsVesselContributionSetEntityUsingAvdId);
			toReturn.Add(this.ApsVesselPeriodEntityUsingAvdId);
			toReturn.Add(this.ApsFundingOfficeEntityUsingAfoIdFundingOffice);
			toReturn.Add(this.ApsVesselGroupEntityUsingAvgIdVesselGroup);
			toReturn.Add(this.VesselEntityUsingVesIdVessel);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ApsVesselDataEntity and ApsVesselBankFileEntity over the 1:n relation they have, using the relation between the fields: ApsVesselData.AvdId - ApsVesselBankFile.AvdId</summary>
		public virtual IEntityRelation ApsVesselBankFileEntityUsingAvdId
		{
			get
			{
				// True marks ApsVesselData as the primary key side; "ApsVesselBankFiles" names the
				// collection on the vessel data entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsVesselBankFiles", true);

				// The primary key field comes first, ApsVesselData.AvdId, then the child foreign
				// key.
				relation.AddEntityFieldPair(ApsVesselDataFields.AvdId, ApsVesselBankFileFields.AvdId);
				// True goes with the start entity in 1:n relations here; in the m:1 relations
				// below the start entity is on the foreign key side instead.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselDataEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselBankFileEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsVesselDataEntity and ApsVesselContributionSetEntity over the 1:n relation they have, using the relation between the fields: ApsVesselData.AvdId - ApsVesselContributionSet.AvdId</summary>
		public virtual IEntityRelation ApsVesselContributionSetEntityUsingAvdId
		{
			get
			{
				// The collection name is plural while the ApsVesselContributionSet side uses the
				// single reference "ApsVesselData".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsVesselContributionSets", true);

				relation.AddEntityFieldPair(ApsVesselDataFields.AvdId, ApsVesselContributionSetFields.AvdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselDataEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselContributionSetEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsVesselDataEntity and ApsVesselPeriodEntity over the 1:n relation they have, using the relation between the fields: ApsVesselData.AvdId - ApsVesselPeriod.AvdId</summary>
		public virtual IEntityRelation ApsVesselPeriodEntityUsingAvdId
		{
			get
			{
				// Period rows hold AvdId as their foreign key, so one vessel data row can own many
				// periods.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsVesselPeriods", true);

				relation.AddEntityFieldPair(ApsVesselDataFields.AvdId, ApsVesselPeriodFields.AvdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselDataEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselPeriodEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsVesselDataEntity and ApsFundingOfficeEntity over the m:1 relation they have, using the relation between the fields: ApsVesselData.AfoIdFundingOffice - ApsFundingOffice.AfoId</summary>
		public virtual IEntityRelation ApsFundingOfficeEntityUsingAfoIdFundingOffice
		{
			get
			{
				// The foreign key column AfoIdFundingOffice has a different name from the key it
				// points to, ApsFundingOffice.AfoId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsFundingOffice", false);

				// The funding office key is given first as the primary key side, even though the
				// relation starts from vessel data.
				relation.AddEntityFieldPair(ApsFundingOfficeFields.AfoId, ApsVesselDataFields.AfoIdFundingOffice);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFundingOfficeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselDataEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsVesselDataEntity and ApsVesselGroupEntity over the m:1 relation they have, using the relation between the fields: ApsVesselData.AvgIdVesselGroup - ApsVesselGroup.AvgId</summary>
		public virtual IEntityRelation ApsVesselGroupEntityUsingAvgIdVesselGroup
		{
			get
			{
				// ApsUserVesselGroupRelations also points to ApsVesselGroup through AvgId, so
				// vessel data and user links can meet at the same group.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsVesselGroup", false);

				// ApsVesselData.AvgIdVesselGroup is the foreign key to ApsVesselGroup.AvgId.
				relation.AddEntityFieldPair(ApsVesselGroupFields.AvgId, ApsVesselDataFields.AvgIdVesselGroup);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselGroupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselDataEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsVesselDataEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: ApsVesselData.VesIdVessel - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesIdVessel
		{
			get
			{
				// "Vessel" is the single reference property filled on vessel data for this m:1
				// link.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);

				// Vessel.VesId is the primary key; vessel data stores it in VesIdVessel.
				relation.AddEntityFieldPair(VesselFields.VesId, ApsVesselDataFields.VesIdVessel);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselDataEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Returns a new IEntityRelation object which represents the relation of a subTypeEntity as targeted subType relation.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>
		/// Null in case of an error, otherwise a valid IEntityRelation instance
		/// <remarks>The method will determine the subtype relation automatically, and will return that IEntityRelation object.</remarks>
		/// </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because ApsVesselData has no subtypes.
			return null;
		}

		/// <summary>Returns an IEntityRelation instance which represents the relation between this entity and its supertype, if an inheritance hierarchy is defined</summary>
		/// <returns>
		/// New IEntityRelation instance or null if this entity isn't in an hierarchy
		/// <remarks>The method will determine the supertype relation automatically, and will return that IEntityRelation object.</remarks>
		/// </returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null means vessel data has no supertype, so no inheritance join is added.
			return null;
		}
	}
}
