namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EUMRVAttributeLookup.</summary>
	public class EUMRVAttributeLookupRelations
	{
		/// <summary>CTor</summary>
		public EUMRVAttributeLookupRelations()
		{
		}

		/// <summary>Gets all relations of the EUMRVAttributeLookupEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Lists every 1:n relation from the lookup to its dependent entities. The first four
			// all target EUMRVEmissionSource, through four different foreign key fields.
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Order follows the property declarations below. Callers that read this list by
			// position depend on that order.
			toReturn.Add(this.EUMRVEmissionSourceEntityUsingEalIdEmissionSource);
			toReturn.Add(this.EUMRVEmissionSourceEntityUsingEasUncertaintyLevelSource);
			toReturn.Add(this.EUMRVEmissionSourceEntityUsingEasSourceType);
			toReturn.Add(this.EUMRVEmissionSourceEntityUsingEalIdMethod);
			toReturn.Add(this.EUMRVFuelTankEntityUsingEtfUncertaintyLevelSource);
			toReturn.Add(this.EUMRVFuelTypeEmissionFactorEntityUsingEalIdFactorRef);
			toReturn.Add(this.EUMRVFuelTypeEmissionFactorEntityUsingEalIdFuelOrigin);
			toReturn.Add(this.EUMRVMeasuringEquipmentEntityUsingEalId);
			toReturn.Add(this.EUMRVMonitoringMethodEntityUsingEalId);
			toReturn.Add(this.EUMRVProcedureAnnexEntityUsingEalIdSourceId);
			toReturn.Add(this.EUMRVVoyageHeaderEntityUsingEvhStatus);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between EUMRVEmissionSourceEntity and EUMRVAttributeLookupEntity over the 1:n relation they have, using the relation between the fields:
		/// EUMRVAttributeLookup.EalId - EUMRVEmissionSource.EalIdEmissionSource
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVEmissionSourceEntityUsingEalIdEmissionSource
		{
			get
			{
				// The true argument marks the lookup as the start entity on the primary key side,
				// the reverse of the m:1 relations, which pass false.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EUMRVEmissionSources", true);
				// Emission sources store the lookup key in EalIdEmissionSource; the lookup's EalId
				// is always the first, primary key argument.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVAttributeLookupFields.EalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVEmissionSourceFields.EalIdEmissionSource);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVAttributeLookupEntity", true);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVEmissionSourceEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between EUMRVEmissionSourceEntity and EUMRVAttributeLookupEntity over the 1:n relation they have, using the relation between the fields:
		/// EUMRVAttributeLookup.EalId - EUMRVEmissionSource.EasUncertaintyLevelSource
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVEmissionSourceEntityUsingEasUncertaintyLevelSource
		{
			get
			{
				// The mixed case "Eumrvemission" and the trailing underscore give this mapped name
				// its own identity, distinct from the other three emission source collections; it
				// must match the entity's member exactly.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EumrvemissionSources_", true);
				// Uses EasUncertaintyLevelSource as the foreign key; its field prefix differs from
				// the EalId-prefixed fields on the same entity.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVAttributeLookupFields.EalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVEmissionSourceFields.EasUncertaintyLevelSource);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVAttributeLookupEntity", true);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVEmissionSourceEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between EUMRVEmissionSourceEntity and EUMRVAttributeLookupEntity over the 1:n relation they have, using the relation between the fields:
		/// EUMRVAttributeLookup.EalId - EUMRVEmissionSource.EasSourceType
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVEmissionSourceEntityUsingEasSourceType
		{
			get
			{
				// The two underscores tell this collection apart from "EumrvemissionSources_".
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EumrvemissionSources__", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVAttributeLookupFields.EalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVEmissionSourceFields.EasSourceType);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVAttributeLookupEntity", true);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVEmissionSourceEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between EUMRVEmissionSourceEntity and EUMRVAttributeLookupEntity over the 1:n relation they have, using the relation between the fields:
		/// EUMRVAttributeLookup.EalId - EUMRVEmissionSource.EalIdMethod
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVEmissionSourceEntityUsingEalIdMethod
		{
			get
			{
				// The suffix "1" is a further variant that keeps this fourth mapped name to the
				// same entity unique.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EumrvemissionSources1", true);
				// Joins on EalIdMethod, a separate foreign key on the emission source.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVAttributeLookupFields.EalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVEmissionSourceFields.EalIdMethod);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVAttributeLookupEntity", true);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVEmissionSourceEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between EUMRVFuelTankEntity and EUMRVAttributeLookupEntity over the 1:n relation they have, using the relation between the fields:
		/// EUMRVAttributeLookup.EalId - EUMRVFuelTank.EtfUncertaintyLevelSource
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVFuelTankEntityUsingEtfUncertaintyLevelSource
		{
			get
			{
				// The fuel tank's foreign key is EtfUncertaintyLevelSource, a different field from
				// the emission source's EasUncertaintyLevelSource although both point at the same
				// lookup key.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EUMRVFuelTanks", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVAttributeLookupFields.EalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVFuelTankFields.EtfUncertaintyLevelSource);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVAttributeLookupEntity", true);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVFuelTankEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between EUMRVFuelTypeEmissionFactorEntity and EUMRVAttributeLookupEntity over the 1:n relation they have, using the relation between the fields:
		/// EUMRVAttributeLookup.EalId - EUMRVFuelTypeEmissionFactor.EalIdFactorRef
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVFuelTypeEmissionFactorEntityUsingEalIdFactorRef
		{
			get
			{
				// The first of two collections of emission factors. The other relation's mapped
				// name adds the suffix "1" to keep them distinct.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EUMRVFuelTypeEmissionFactors", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVAttributeLookupFields.EalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVFuelTypeEmissionFactorFields.EalIdFactorRef);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVAttributeLookupEntity", true);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVFuelTypeEmissionFactorEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between EUMRVFuelTypeEmissionFactorEntity and EUMRVAttributeLookupEntity over the 1:n relation they have, using the relation between the fields:
		/// EUMRVAttributeLookup.EalId - EUMRVFuelTypeEmissionFactor.EalIdFuelOrigin
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVFuelTypeEmissionFactorEntityUsingEalIdFuelOrigin
		{
			get
			{
				// Joins on EalIdFuelOrigin; the mapped name differs in case and suffix from
				// "EUMRVFuelTypeEmissionFactors".
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EumrvfuelTypeEmissionFactors1", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVAttributeLookupFields.EalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVFuelTypeEmissionFactorFields.EalIdFuelOrigin);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVAttributeLookupEntity", true);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVFuelTypeEmissionFactorEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between EUMRVMeasuringEquipmentEntity and EUMRVAttributeLookupEntity over the 1:n relation they have, using the relation between the fields:
		/// EUMRVAttributeLookup.EalId - EUMRVMeasuringEquipment.EalId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVMeasuringEquipmentEntityUsingEalId
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EUMRVMeasuringEquipments", true);
				// The field on both sides is named EalId, but the lookup is still the primary key
				// side, passed first.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVAttributeLookupFields.EalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVMeasuringEquipmentFields.EalId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVAttributeLookupEntity", true);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVMeasuringEquipmentEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between EUMRVMonitoringMethodEntity and EUMRVAttributeLookupEntity over the 1:n relation they have, using the relation between the fields:
		/// EUMRVAttributeLookup.EalId - EUMRVMonitoringMethod.EalId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVMonitoringMethodEntityUsingEalId
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EUMRVMonitoringMethods", true);
				// Same shape as the measuring equipment relation, with the lookup's EalId as the
				// primary key and the method's EalId as the foreign key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVAttributeLookupFields.EalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVMonitoringMethodFields.EalId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVAttributeLookupEntity", true);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVMonitoringMethodEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between EUMRVProcedureAnnexEntity and EUMRVAttributeLookupEntity over the 1:n relation they have, using the relation between the fields:
		/// EUMRVAttributeLookup.EalId - EUMRVProcedureAnnex.EalIdSourceId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVProcedureAnnexEntityUsingEalIdSourceId
		{
			get
			{
				// The mapped name "EUMRVProcedureAnnices" must stay spelled this way so that it
				// matches the entity member it binds to.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EUMRVProcedureAnnices", true);
				// The procedure annex refers to the lookup through EalIdSourceId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVAttributeLookupFields.EalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVProcedureAnnexFields.EalIdSourceId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVAttributeLookupEntity", true);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVProcedureAnnexEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between EUMRVVoyageHeaderEntity and EUMRVAttributeLookupEntity over the 1:n relation they have, using the relation between the fields:
		/// EUMRVAttributeLookup.EalId - EUMRVVoyageHeader.EvhStatus
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVVoyageHeaderEntityUsingEvhStatus
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EUMRVVoyageHeaders", true);
				// A voyage header's EvhStatus holds a lookup EalId, so one lookup row can be the
				// status of many voyage headers.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVAttributeLookupFields.EalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVVoyageHeaderFields.EvhStatus);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVAttributeLookupEntity", true);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVVoyageHeaderEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns the relation to the sub type with the name specified; this entity has no sub types, so null is returned.
		/// </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because the lookup entity has no sub types.
			return null;
		}
		
		
		/// <summary>Returns the relation to the super type; this entity has no super type, so null is returned.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because the lookup entity has no super type.
			return null;
		}
		#endregion
	}
}
