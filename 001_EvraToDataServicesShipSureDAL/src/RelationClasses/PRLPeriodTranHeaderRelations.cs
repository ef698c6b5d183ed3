using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLPeriodTranHeader. </summary>
	public class PRLPeriodTranHeaderRelations
	{
		/// <summary>CTor</summary>
		public PRLPeriodTranHeaderRelations()
		{
		}

		/// <summary>Gets all relations of the PRLPeriodTranHeaderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns NULL.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The five 1:n relations keyed on PpcId come first, followed by the six m:1 relations.
			// Each entry is a new instance built on this call.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// PpcId is the primary key that all child relations of this header join on:
			// accumulators, allowance details, inputs, time sheets and PRLPeriodTran2 rows.
			toReturn.Add(this.PrlPeriodAccumulatorEntityUsingPpcId);
			toReturn.Add(this.PRLPeriodCrewAllowanceDetailEntityUsingPpcId);
			toReturn.Add(this.PRLPeriodInputEntityUsingPpcId);
			toReturn.Add(this.PrlPeriodTimeSheetEntityUsingPpcId);
			toReturn.Add(this.PRLPeriodTran2EntityUsingPpcId);
			toReturn.Add(this.CrewContractDetailEntityUsingCcdId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetId);
			toReturn.Add(this.PRLAttributeLookupEntityUsingPalIdStatus);
			toReturn.Add(this.PRLPeriodEntityUsingPayId);
			toReturn.Add(this.PRLPeriodHeaderEntityUsingPphId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTranHeaderEntity and PrlPeriodAccumulatorEntity over the 1:n relation they have, using the relation between the fields:
		/// PRLPeriodTranHeader.PpcId - PrlPeriodAccumulator.PpcId
		/// </summary>
		public virtual IEntityRelation PrlPeriodAccumulatorEntityUsingPpcId
		{
			get
			{
				// The true argument marks this header as the primary key side. Its inheritance
				// info is therefore requested with true and assigned to
				// InheritanceInfoPkSideEntity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlPeriodAccumulators", true);
				// The pair is given as primary key then foreign key: PRLPeriodTranHeader.PpcId,
				// then PrlPeriodAccumulator.PpcId.
				relation.AddEntityFieldPair(PRLPeriodTranHeaderFields.PpcId, PrlPeriodAccumulatorFields.PpcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodAccumulatorEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTranHeaderEntity and PRLPeriodCrewAllowanceDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// PRLPeriodTranHeader.PpcId - PRLPeriodCrewAllowanceDetail.PpcId
		/// </summary>
		public virtual IEntityRelation PRLPeriodCrewAllowanceDetailEntityUsingPpcId
		{
			get
			{
				// Each header can own many PRLPeriodCrewAllowanceDetail rows through their PpcId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLPeriodCrewAllowanceDetails", true);
				relation.AddEntityFieldPair(PRLPeriodTranHeaderFields.PpcId, PRLPeriodCrewAllowanceDetailFields.PpcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodCrewAllowanceDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTranHeaderEntity and PRLPeriodInputEntity over the 1:n relation they have, using the relation between the fields:
		/// PRLPeriodTranHeader.PpcId - PRLPeriodInput.PpcId
		/// </summary>
		public virtual IEntityRelation PRLPeriodInputEntityUsingPpcId
		{
			get
			{
				// Each header can own many PRLPeriodInput rows through their PpcId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLPeriodInputs", true);
				relation.AddEntityFieldPair(PRLPeriodTranHeaderFields.PpcId, PRLPeriodInputFields.PpcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodInputEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTranHeaderEntity and PrlPeriodTimeSheetEntity over the 1:n relation they have, using the relation between the fields:
		/// PRLPeriodTranHeader.PpcId - PrlPeriodTimeSheet.PpcId
		/// </summary>
		public virtual IEntityRelation PrlPeriodTimeSheetEntityUsingPpcId
		{
			get
			{
				// Each header can own many PrlPeriodTimeSheet rows through their PpcId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlPeriodTimeSheets", true);
				relation.AddEntityFieldPair(PRLPeriodTranHeaderFields.PpcId, PrlPeriodTimeSheetFields.PpcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodTimeSheetEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTranHeaderEntity and PRLPeriodTran2Entity over the 1:n relation they have, using the relation between the fields:
		/// PRLPeriodTranHeader.PpcId - PRLPeriodTran2.PpcId
		/// </summary>
		public virtual IEntityRelation PRLPeriodTran2EntityUsingPpcId
		{
			get
			{
				// PRLPeriodTran2 is a child of this header through PpcId. It is also the parent
				// side of the allotment mapping through PpoId, so headers reach allotment mappings
				// through it.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLPeriodTran2s", true);
				relation.AddEntityFieldPair(PRLPeriodTranHeaderFields.PpcId, PRLPeriodTran2Fields.PpcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTran2Entity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTranHeaderEntity and CrewContractDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLPeriodTranHeader.CcdId - CrewContractDetail.CcdId
		/// </summary>
		public virtual IEntityRelation CrewContractDetailEntityUsingCcdId
		{
			get
			{
				// From here on the header holds the foreign keys. The false argument and the
				// reversed field pair mark the other entity as the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewContractDetail", false);
				// CcdId on this header points to the CrewContractDetail primary key.
				relation.AddEntityFieldPair(CrewContractDetailFields.CcdId, PRLPeriodTranHeaderFields.CcdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranHeaderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTranHeaderEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLPeriodTranHeader.CrwId - CrewPersonalDetail.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// CrwId on this header points to the CrewPersonalDetail primary key, so many
				// headers can refer to one crew member.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, PRLPeriodTranHeaderFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranHeaderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTranHeaderEntity and CrewServiceDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLPeriodTranHeader.SetId - CrewServiceDetail.SetId
		/// </summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceDetail", false);
				// SetId on this header points to the CrewServiceDetail primary key.
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, PRLPeriodTranHeaderFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranHeaderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTranHeaderEntity and PRLAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLPeriodTranHeader.PalIdStatus - PRLAttributeLookup.PalId
		/// </summary>
		public virtual IEntityRelation PRLAttributeLookupEntityUsingPalIdStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLAttributeLookup", false);
				// Here the field names differ: this header's PalIdStatus joins
				// PRLAttributeLookup.PalId. Renaming either field means updating this pair.
				relation.AddEntityFieldPair(PRLAttributeLookupFields.PalId, PRLPeriodTranHeaderFields.PalIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", false);
				// This header is the foreign key side in all m:1 relations, so its name is passed
				// with true here.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranHeaderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTranHeaderEntity and PRLPeriodEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLPeriodTranHeader.PayId - PRLPeriod.PayId
		/// </summary>
		public virtual IEntityRelation PRLPeriodEntityUsingPayId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLPeriod", false);
				// PayId on this header points to the PRLPeriod primary key. Many headers can
				// belong to one period.
				relation.AddEntityFieldPair(PRLPeriodFields.PayId, PRLPeriodTranHeaderFields.PayId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranHeaderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTranHeaderEntity and PRLPeriodHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLPeriodTranHeader.PphId - PRLPeriodHeader.PphId
		/// </summary>
		public virtual IEntityRelation PRLPeriodHeaderEntityUsingPphId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLPeriodHeader", false);
				// PphId on this header points to the PRLPeriodHeader primary key.
				relation.AddEntityFieldPair(PRLPeriodHeaderFields.PphId, PRLPeriodTranHeaderFields.PphId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranHeaderEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Returns always null, as PRLPeriodTranHeaderEntity has no subtypes</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The switch has only a default branch, so any name, including null, returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns always null, as PRLPeriodTranHeaderEntity has no supertypes</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this method always returns null.
			return null;
		}
	}
}
