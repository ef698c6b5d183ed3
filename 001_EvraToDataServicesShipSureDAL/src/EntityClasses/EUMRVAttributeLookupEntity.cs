using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'EUMRVAttributeLookup'.<br/><br/></summary>
	[Serializable]
	public class EUMRVAttributeLookupEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{ 	
		private EntityCollection<EUMRVEmissionSourceEntity>	_eUMRVEmissionSources;
		private EntityCollection<EUMRVEmissionSourceEntity>	_eumrvemissionSources_;
		private EntityCollection<EUMRVEmissionSourceEntity>	_eumrvemissionSources__;
		private EntityCollection<EUMRVEmissionSourceEntity>	_eumrvemissionSources1;
		private EntityCollection<EUMRVFuelTankEntity>	_eUMRVFuelTanks;
		private EntityCollection<EUMRVFuelTypeEmissionFactorEntity>	_eUMRVFuelTypeEmissionFactors;
		private EntityCollection<EUMRVFuelTypeEmissionFactorEntity>	_eumrvfuelTypeEmissionFactors1;
		private EntityCollection<EUMRVMeasuringEquipmentEntity>	_eUMRVMeasuringEquipments;
		private EntityCollection<EUMRVMonitoringMethodEntity>	_eUMRVMonitoringMethods;
		private EntityCollection<EUMRVProcedureAnnexEntity>	_eUMRVProcedureAnnices;
		private EntityCollection<EUMRVVoyageHeaderEntity>	_eUMRVVoyageHeaders;
		private static Dictionary<string, string>	_customProperties;
		private	static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

        private bool _isValid;
        public event EventHandler ValidationChanged;

        private readonly Dictionary<String, Func<String>> _validationRules =
            new Dictionary<string, Func<string>>();

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        public bool ValidateThis()
        {
            foreach (var validationRule in _validationRules)
            {
                string err = validationRule.Value();
                if (!String.IsNullOrEmpty(err))
                {
                    SetEntityFieldError(validationRule.Key, err, false);
                    OnPropertyChanged(validationRule.Key);
                }

            }
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
        private void SetAuditFields()
        {
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var fieldName in Fields.GetFieldNames()) // get field name in VAF style. (e.g. VsDefDataCreatedBy) 
            {
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now; ;
                }
            }

        }
		// __LLBLGENPRO_USER_CODE_REGION_END
        public bool ByPassAutoAuditing
        {
            get; set;
        }
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static EUMRVAttributeLookupEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            if (!ValidateThis())
            {
                var msg = new StringBuilder();
                var int_validErrors = DataErrorInfoErrorsPerField;
                if (int_validErrors != null)
                    foreach (var field in int_validErrors)
                    {
                        msg.Append(Environment.NewLine);
                        msg.Append(field.Value);
                    }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + msg.ToString(), this);
            }
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // Generating PK when empty.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var key = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }

                    }
                }
            }
        }

        /// <summary>Method which allows you to update a particular fields ErrorInfo property value on a base referenced entity</summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
		/// <summary> CTor</summary>
		/// <remarks>The entity object returned will be initialized with default values for logged on user preferences and if supported, the system datetime.</remarks>
		public EUMRVAttributeLookupEntity():base("EUMRVAttributeLookupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EUMRVAttributeLookupEntity(IEntityFields2 fields):base("EUMRVAttributeLookupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="validator">The custom validator object for this EUMRVAttributeLookupEntity</param>
		public EUMRVAttributeLookupEntity(IValidator validator):base("EUMRVAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="ealId">PK value for EUMRVAttributeLookup which data should be fetched into this EUMRVAttributeLookup object</param>
		public EUMRVAttributeLookupEntity(System.String ealId):base("EUMRVAttributeLookupEntity")
		{
			InitClassEmpty(null, null);
			this.EalId = ealId;
		}

		/// <summary> CTor</summary>
		/// <param name="ealId">PK value for EUMRVAttributeLookup which data should be fetched into this EUMRVAttributeLookup object</param>
		/// <param name="validator">The custom validator object for this EUMRVAttributeLookupEntity</param>
		public EUMRVAttributeLookupEntity(System.String ealId, IValidator validator):base("EUMRVAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
			this.EalId = ealId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EUMRVAttributeLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_eUMRVEmissionSources = (EntityCollection<EUMRVEmissionSourceEntity>)info.GetValue("_eUMRVEmissionSources", typeof(EntityCollection<EUMRVEmissionSourceEntity>));
				_eumrvemissionSources_ = (EntityCollection<EUMRVEmissionSourceEntity>)info.GetValue("_eumrvemissionSources_", typeof(EntityCollection<EUMRVEmissionSourceEntity>));
				_eumrvemissionSources__ = (EntityCollection<EUMRVEmissionSourceEntity>)info.GetValue("_eumrvemissionSources__", typeof(EntityCollection<EUMRVEmissionSourceEntity>));
				_eumrvemissionSources1 = (EntityCollection<EUMRVEmissionSourceEntity>)info.GetValue("_eumrvemissionSources1", typeof(EntityCollection<EUMRVEmissionSourceEntity>));
				_eUMRVFuelTanks = (EntityCollection<EUMRVFuelTankEntity>)info.GetValue("_eUMRVFuelTanks", typeof(EntityCollection<EUMRVFuelTankEntity>));
				_eUMRVFuelTypeEmissionFactors = (EntityCollection<EUMRVFuelTypeEmissionFactorEntity>)info.GetValue("_eUMRVFuelTypeEmissionFactors", typeof(EntityCollection<EUMRVFuelTypeEmissionFactorEntity>));
				_eumrvfuelTypeEmissionFactors1 = (EntityCollection<EUMRVFuelTypeEmissionFactorEntity>)info.GetValue("_eumrvfuelTypeEmissionFactors1", typeof(EntityCollection<EUMRVFuelTypeEmissionFactorEntity>));
				_eUMRVMeasuringEquipments = (EntityCollection<EUMRVMeasuringEquipmentEntity>)info.GetValue("_eUMRVMeasuringEquipments", typeof(EntityCollection<EUMRVMeasuringEquipmentEntity>));
				_eUMRVMonitoringMethods = (EntityCollection<EUMRVMonitoringMethodEntity>)info.GetValue("_eUMRVMonitoringMethods", typeof(EntityCollection<EUMRVMonitoringMethodEntity>));
				_eUMRVProcedureAnnices = (EntityCollection<EUMRVProcedureAnnexEntity>)info.GetValue("_eUMRVProcedureAnnices", typeof(EntityCollection<EUMRVProcedureAnnexEntity>));
				_eUMRVVoyageHeaders = (EntityCollection<EUMRVVoyageHeaderEntity>)info.GetValue("_eUMRVVoyageHeaders", typeof(EntityCollection<EUMRVVoyageHeaderEntity>));
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endif
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EUMRVEmissionSources":
					this.EUMRVEmissionSources.Add((EUMRVEmissionSourceEntity)entity);
					break;
				case "EumrvemissionSources_":
					this.EumrvemissionSources_.Add((EUMRVEmissionSourceEntity)entity);
					break;
				case "EumrvemissionSources__":
					this.EumrvemissionSources__.Add((EUMRVEmissionSourceEntity)entity);
					break;
				case "EumrvemissionSources1":
					this.EumrvemissionSources1.Add((EUMRVEmissionSourceEntity)entity);
					break;
				case "EUMRVFuelTanks":
					this.EUMRVFuelTanks.Add((EUMRVFuelTankEntity)entity);
					break;
				case "EUMRVFuelTypeEmissionFactors":
					this.EUMRVFuelTypeEmissionFactors.Add((EUMRVFuelTypeEmissionFactorEntity)entity);
					break;
				case "EumrvfuelTypeEmissionFactors1":
					this.EumrvfuelTypeEmissionFactors1.Add((EUMRVFuelTypeEmissionFactorEntity)entity);
					break;
				case "EUMRVMeasuringEquipments":
					this.EUMRVMeasuringEquipments.Add((EUMRVMeasuringEquipmentEntity)entity);
					break;
				case "EUMRVMonitoringMethods":
					this.EUMRVMonitoringMethods.Add((EUMRVMonitoringMethodEntity)entity);
					break;
				case "EUMRVProcedureAnnices":
					this.EUMRVProcedureAnnices.Add((EUMRVProcedureAnnexEntity)entity);
					break;
				case "EUMRVVoyageHeaders":
					this.EUMRVVoyageHeaders.Add((EUMRVVoyageHeaderEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;

			}
		}

		/// <summary>Gets the relations this entity has for the field specified. Please see remarks.</summary>
		/// <remarks>The values for fieldName are the propertynames matching the fields, and are the same as the fieldnames specified in Fields.cs. </remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations for the fieldName specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this entity has for the field specified. Please see remarks.</summary>
		/// <remarks>The values for fieldName are the propertynames matching the fields, and are the same as the fieldnames specified in Fields.cs. </remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations for the fieldName specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();

			switch(fieldName)
			{
				case "EUMRVEmissionSources":
					toReturn.Add(Relations.EUMRVEmissionSourceEntityUsingEalIdEmissionSource);
					break;
				case "EumrvemissionSources_":
					toReturn.Add(Relations.EUMRVEmissionSourceEntityUsingEasUncertaintyLevelSource);
					break;
				case "EumrvemissionSources__":
					toReturn.Add(Relations.EUMRVEmissionSourceEntityUsingEasSourceType);
					break;
				case "EumrvemissionSources1":
					toReturn.Add(Relations.EUMRVEmissionSourceEntityUsingEalIdMethod);
					break;
				case "EUMRVFuelTanks":
					toReturn.Add(Relations.EUMRVFuelTankEntityUsingEtfUncertaintyLevelSource);
					break;
				case "EUMRVFuelTypeEmissionFactors":
					toReturn.Add(Relations.EUMRVFuelTypeEmissionFactorEntityUsingEalIdFactorRef);
					break;
				case "EumrvfuelTypeEmissionFactors1":
					toReturn.Add(Relations.EUMRVFuelTypeEmissionFactorEntityUsingEalIdFuelOrigin);
					break;
				case "EUMRVMeasuringEquipments":
					toReturn.Add(Relations.EUMRVMeasuringEquipmentEntityUsingEalId);
					break;
				case "EUMRVMonitoringMethods":
					toReturn.Add(Relations.EUMRVMonitoringMethodEntityUsingEalId);
					break;
				case "EUMRVProcedureAnnices":
					toReturn.Add(Relations.EUMRVProcedureAnnexEntityUsingEalIdSourceId);
					break;
				case "EUMRVVoyageHeaders":
					toReturn.Add(Relations.EUMRVVoyageHeaderEntityUsingEvhStatus);
					break;
				default:
					break;
			}
			return toReturn;
		}
			
		/// <summary>Checks if the relation mapping for the related entity to this entity is a one way relation. If this entity is the pk side of that relation, the relation is a two way relation, otherwise it's a one way relation.</summary>
		/// <param name="propertyName">Name of the property in this entity which represents the related entity.</param>
		/// <returns>true if the relation is a one way relation on the passed in propertyName, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field which maps to the relation to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EUMRVEmissionSources":
					this.EUMRVEmissionSources.Add((EUMRVEmissionSourceEntity)relatedEntity);
					break;
				case "EumrvemissionSources_":
					this.EumrvemissionSources_.Add((EUMRVEmissionSourceEntity)relatedEntity);
					break;
				case "EumrvemissionSources__":
					this.EumrvemissionSources__.Add((EUMRVEmissionSourceEntity)relatedEntity);
					break;
				case "EumrvemissionSources1":
					this.EumrvemissionSources1.Add((EUMRVEmissionSourceEntity)relatedEntity);
					break;
				case "EUMRVFuelTanks":
					this.EUMRVFuelTanks.Add((EUMRVFuelTankEntity)relatedEntity);
					break;
				case "EUMRVFuelTypeEmissionFactors":
					this.EUMRVFuelTypeEmissionFactors.Add((EUMRVFuelTypeEmissionFactorEntity)relatedEntity);
					break;
				case "EumrvfuelTypeEmissionFactors1":
					this.EumrvfuelTypeEmissionFactors1.Add((EUMRVFuelTypeEmissionFactorEntity)relatedEntity);
					break;
				case "EUMRVMeasuringEquipments":
					this.EUMRVMeasuringEquipments.Add((EUMRVMeasuringEquipmentEntity)relatedEntity);
					break;
				case "EUMRVMonitoringMethods":
					this.EUMRVMonitoringMethods.Add((EUMRVMonitoringMethodEntity)relatedEntity);
					break;
				case "EUMRVProcedureAnnices":
					this.EUMRVProcedureAnnices.Add((EUMRVProcedureAnnexEntity)relatedEntity);
					break;
				case "EUMRVVoyageHeaders":
					this.EUMRVVoyageHeaders.Add((EUMRVVoyageHeaderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field which maps to the relation to remove the entity from.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "EUMRVEmissionSources":
					base.PerformRelatedEntityRemoval(this.EUMRVEmissionSources, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EumrvemissionSources_":
					base.PerformRelatedEntityRemoval(this.EumrvemissionSources_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EumrvemissionSources__":
					base.PerformRelatedEntityRemoval(this.EumrvemissionSources__, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EumrvemissionSources1":
					base.PerformRelatedEntityRemoval(this.EumrvemissionSources1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EUMRVFuelTanks":
					base.PerformRelatedEntityRemoval(this.EUMRVFuelTanks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EUMRVFuelTypeEmissionFactors":
					base.PerformRelatedEntityRemoval(this.EUMRVFuelTypeEmissionFactors, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EumrvfuelTypeEmissionFactors1":
					base.PerformRelatedEntityRemoval(this.EumrvfuelTypeEmissionFactors1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EUMRVMeasuringEquipments":
					base.PerformRelatedEntityRemoval(this.EUMRVMeasuringEquipments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EUMRVMonitoringMethods":
					base.PerformRelatedEntityRemoval(this.EUMRVMonitoringMethods, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EUMRVProcedureAnnices":
					base.PerformRelatedEntityRemoval(this.EUMRVProcedureAnnices, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EUMRVVoyageHeaders":
					base.PerformRelatedEntityRemoval(this.EUMRVVoyageHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity depends on.</summary>
		/// <returns>List with referenced entities from this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which depend on this entity.</summary>
		/// <returns>List with all referencing entities to this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all member entitycollections which aren't depedent entities of this entity, e.g. any many:1/m:n related collections.
		/// This method will encapsulate the related entities into an IEntityCollection object.</summary>
		/// <returns>List of all member entitycollections not yet categorized as referenced or dependent entities.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.EUMRVEmissionSources);
			toReturn.Add(this.EumrvemissionSources_);
			toReturn.Add(this.EumrvemissionSources__);
			toReturn.Add(this.EumrvemissionSources1);
			toReturn.Add(this.EUMRVFuelTanks);
			toReturn.Add(this.EUMRVFuelTypeEmissionFactors);
			toReturn.Add(this.EumrvfuelTypeEmissionFactors1);
			toReturn.Add(this.EUMRVMeasuringEquipments);
			toReturn.Add(this.EUMRVMonitoringMethods);
			toReturn.Add(this.EUMRVProcedureAnnices);
			toReturn.Add(this.EUMRVVoyageHeaders);
			return toReturn;
		}
		
		#if !CF
		/// <summary>Performs the serialization of the internal datamembers. If datamembers are set but are not to be serialized, they should be set to null</summary>
		/// <param name="info">Serialization info object, contains the target of the serialization.</param>
		/// <param name="context">Context information, not used</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_eUMRVEmissionSources", ((_eUMRVEmissionSources!=null) && (_eUMRVEmissionSources.Count>0) && !this.MarkedForDeletion)?_eUMRVEmissionSources:null);
				info.AddValue("_eumrvemissionSources_", ((_eumrvemissionSources_!=null) && (_eumrvemissionSources_.Count>0) && !this.MarkedForDeletion)?_eumrvemissionSources_:null);
				info.AddValue("_eumrvemissionSources__", ((_eumrvemissionSources__!=null) && (_eumrvemissionSources__.Count>0) && !this.MarkedForDeletion)?_eumrvemissionSources__:null);
				info.AddValue("_eumrvemissionSources1", ((_eumrvemissionSources1!=null) && (_eumrvemissionSources1.Count>0) && !this.MarkedForDeletion)?_eumrvemissionSources1:null);
				info.AddValue("_eUMRVFuelTanks", ((_eUMRVFuelTanks!=null) && (_eUMRVFuelTanks.Count>0) && !this.MarkedForDeletion)?_eUMRVFuelTanks:null);
				info.AddValue("_eUMRVFuelTypeEmissionFactors", ((_eUMRVFuelTypeEmissionFactors!=null) && (_eUMRVFuelTypeEmissionFactors.Count>0) && !this.MarkedForDeletion)?_eUMRVFuelTypeEmissionFactors:null);
				info.AddValue("_eumrvfuelTypeEmissionFactors1", ((_eumrvfuelTypeEmissionFactors1!=null) && (_eumrvfuelTypeEmissionFactors1.Count>0) && !this.MarkedForDeletion)?_eumrvfuelTypeEmissionFactors1:null);
				info.AddValue("_eUMRVMeasuringEquipments", ((_eUMRVMeasuringEquipments!=null) && (_eUMRVMeasuringEquipments.Count>0) && !this.MarkedForDeletion)?_eUMRVMeasuringEquipments:null);
				info.AddValue("_eUMRVMonitoringMethods", ((_eUMRVMonitoringMethods!=null) && (_eUMRVMonitoringMethods.Count>0) && !this.MarkedForDeletion)?_eUMRVMonitoringMethods:null);
				info.AddValue("_eUMRVProcedureAnnices", ((_eUMRVProcedureAnnices!=null) && (_eUMRVProcedureAnnices.Count>0) && !this.MarkedForDeletion)?_eUMRVProcedureAnnices:null);
				info.AddValue("_eUMRVVoyageHeaders", ((_eUMRVVoyageHeaders!=null) && (_eUMRVVoyageHeaders.Count>0) && !this.MarkedForDeletion)?_eUMRVVoyageHeaders:null);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			base.GetObjectData(info, context);	// let baseclass add its values
		}
		#endif

		/// <summary>Gets all relations of the EUMRVAttributeLookupEntity</summary>
		/// <returns>List of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EUMRVAttributeLookupRelations().GetAllRelations();
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVEmissionSources() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVEmissionSourceFields.EalIdEmissionSource, null, ComparisonOperator.Equal, this.EalId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoEumrvemissionSources_() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVEmissionSourceFields.EasUncertaintyLevelSource, null, ComparisonOperator.Equal, this.EalId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoEumrvemissionSources__() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVEmissionSourceFields.EasSourceType, null, ComparisonOperator.Equal, this.EalId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoEumrvemissionSources1() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVEmissionSourceFields.EalIdMethod, null, ComparisonOperator.Equal, this.EalId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVFuelTanks() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVFuelTankFields.EtfUncertaintyLevelSource, null, ComparisonOperator.Equal, this.EalId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVFuelTypeEmissionFactors() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVFuelTypeEmissionFactorFields.EalIdFactorRef, null, ComparisonOperator.Equal, this.EalId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoEumrvfuelTypeEmissionFactors1() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVFuelTypeEmissionFactorFields.EalIdFuelOrigin, null, ComparisonOperator.Equal, this.EalId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVMeasuringEquipments() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVMeasuringEquipmentFields.EalId, null, ComparisonOperator.Equal, this.EalId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVMonitoringMethods() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVMonitoringMethodFields.EalId, null, ComparisonOperator.Equal, this.EalId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVProcedureAnnices() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVProcedureAnnexFields.EalIdSourceId, null, ComparisonOperator.Equal, this.EalId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVVoyageHeaders() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVVoyageHeaderFields.EvhStatus, null, ComparisonOperator.Equal, this.EalId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EUMRVAttributeLookupEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._eUMRVEmissionSources);
			collectionsQueue.Enqueue(this._eumrvemissionSources_);
			collectionsQueue.Enqueue(this._eumrvemissionSources__);
			collectionsQueue.Enqueue(this._eumrvemissionSources1);
			collectionsQueue.Enqueue(this._eUMRVFuelTanks);
			collectionsQueue.Enqueue(this._eUMRVFuelTypeEmissionFactors);
			collectionsQueue.Enqueue(this._eumrvfuelTypeEmissionFactors1);
			collectionsQueue.Enqueue(this._eUMRVMeasuringEquipments);
			collectionsQueue.Enqueue(this._eUMRVMonitoringMethods);
			collectionsQueue.Enqueue(this._eUMRVProcedureAnnices);
			collectionsQueue.Enqueue(this._eUMRVVoyageHeaders);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._eUMRVEmissionSources = (EntityCollection<EUMRVEmissionSourceEntity>) collectionsQueue.Dequeue();
			this._eumrvemissionSources_ = (EntityCollection<EUMRVEmissionSourceEntity>) collectionsQueue.Dequeue();
			this._eumrvemissionSources__ = (EntityCollection<EUMRVEmissionSourceEntity>) collectionsQueue.Dequeue();
			this._eumrvemissionSources1 = (EntityCollection<EUMRVEmissionSourceEntity>) collectionsQueue.Dequeue();
			this._eUMRVFuelTanks = (EntityCollection<EUMRVFuelTankEntity>) collectionsQueue.Dequeue();
			this._eUMRVFuelTypeEmissionFactors = (EntityCollection<EUMRVFuelTypeEmissionFactorEntity>) collectionsQueue.Dequeue();
			this._eumrvfuelTypeEmissionFactors1 = (EntityCollection<EUMRVFuelTypeEmissionFactorEntity>) collectionsQueue.Dequeue();
			this._eUMRVMeasuringEquipments = (EntityCollection<EUMRVMeasuringEquipmentEntity>) collectionsQueue.Dequeue();
			this._eUMRVMonitoringMethods = (EntityCollection<EUMRVMonitoringMethodEntity>) collectionsQueue.Dequeue();
			this._eUMRVProcedureAnnices = (EntityCollection<EUMRVProcedureAnnexEntity>) collectionsQueue.Dequeue();
			this._eUMRVVoyageHeaders = (EntityCollection<EUMRVVoyageHeaderEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (this._eUMRVEmissionSources != null);
			toReturn |= (this._eumrvemissionSources_ != null);
			toReturn |= (this._eumrvemissionSources__ != null);
			toReturn |= (this._eumrvemissionSources1 != null);
			toReturn |= (this._eUMRVFuelTanks != null);
			toReturn |= (this._eUMRVFuelTypeEmissionFactors != null);
			toReturn |= (this._eumrvfuelTypeEmissionFactors1 != null);
			toReturn |= (this._eUMRVMeasuringEquipments != null);
			toReturn |= (this._eUMRVMonitoringMethods != null);
			toReturn |= (this._eUMRVProcedureAnnices != null);
			toReturn |= (this._eUMRVVoyageHeaders != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EUMRVEmissionSourceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVEmissionSourceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EUMRVEmissionSourceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVEmissionSourceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EUMRVEmissionSourceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVEmissionSourceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EUMRVEmissionSourceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVEmissionSourceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EUMRVFuelTankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVFuelTankEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EUMRVFuelTypeEmissionFactorEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVFuelTypeEmissionFactorEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EUMRVFuelTypeEmissionFactorEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVFuelTypeEmissionFactorEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EUMRVMeasuringEquipmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVMeasuringEquipmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EUMRVMonitoringMethodEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVMonitoringMethodEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EUMRVProcedureAnnexEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVProcedureAnnexEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EUMRVVoyageHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVVoyageHeaderEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EUMRVEmissionSources", _eUMRVEmissionSources);
			toReturn.Add("EumrvemissionSources_", _eumrvemissionSources_);
			toReturn.Add("EumrvemissionSources__", _eumrvemissionSources__);
			toReturn.Add("EumrvemissionSources1", _eumrvemissionSources1);
			toReturn.Add("EUMRVFuelTanks", _eUMRVFuelTanks);
			toReturn.Add("EUMRVFuelTypeEmissionFactors", _eUMRVFuelTypeEmissionFactors);
			toReturn.Add("EumrvfuelTypeEmissionFactors1", _eumrvfuelTypeEmissionFactors1);
			toReturn.Add("EUMRVMeasuringEquipments", _eUMRVMeasuringEquipments);
			toReturn.Add("EUMRVMonitoringMethods", _eUMRVMonitoringMethods);
			toReturn.Add("EUMRVProcedureAnnices", _eUMRVProcedureAnnices);
			toReturn.Add("EUMRVVoyageHeaders", _eUMRVVoyageHeaders);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalLookupCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalSortIndex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EUMRVAttributeLookupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
		/// <summary>Returns the Relations collection with all relations for this entity.</summary>
		/// <returns>A fresh Relations object.</returns>
		public static EUMRVAttributeLookupRelations Relations
		{
			get	{ return new EUMRVAttributeLookupRelations(); }
		}

		/// <summary>Returns the custom properties dictionary, accessable by the fieldname as the key</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		#region PrefetchPathElements
		/// <summary>Creates a PrefetchPathElement object which contains all the information to prefetch the related entities of type 'EUMRVEmissionSources' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEUMRVEmissionSources
		{
			get { return new PrefetchPathElement2(new EntityCollection<EUMRVEmissionSourceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVEmissionSourceEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVEmissionSources")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVEmissionSourceEntity, 0, null, null, null, null, "EUMRVEmissionSources", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a PrefetchPathElement object which contains all the information to prefetch the related entities of type 'EUMRVEmissionSources' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEumrvemissionSources_
		{
			get { return new PrefetchPathElement2(new EntityCollection<EUMRVEmissionSourceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVEmissionSourceEntityFactory))), (IEntityRelation)GetRelationsForField("EumrvemissionSources_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVEmissionSourceEntity, 0, null, null, null, null, "EumrvemissionSources_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a PrefetchPathElement object which contains all the information to prefetch the related entities of type 'EUMRVEmissionSources' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEumrvemissionSources__
		{
			get { return new PrefetchPathElement2(new EntityCollection<EUMRVEmissionSourceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVEmissionSourceEntityFactory))), (IEntityRelation)GetRelationsForField("EumrvemissionSources__")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVEmissionSourceEntity, 0, null, null, null, null, "EumrvemissionSources__", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a PrefetchPathElement object which contains all the information to prefetch the related entities of type 'EUMRVEmissionSources' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEumrvemissionSources1
		{
			get { return new PrefetchPathElement2(new EntityCollection<EUMRVEmissionSourceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVEmissionSourceEntityFactory))), (IEntityRelation)GetRelationsForField("EumrvemissionSources1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVEmissionSourceEntity, 0, null, null, null, null, "EumrvemissionSources1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a PrefetchPathElement object which contains all the information to prefetch the related entities of type 'EUMRVFuelTanks' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEUMRVFuelTanks
		{
			get { return new PrefetchPathElement2(new EntityCollection<EUMRVFuelTankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVFuelTankEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVFuelTanks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVFuelTankEntity, 0, null, null, null, null, "EUMRVFuelTanks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a PrefetchPathElement object which contains all the information to prefetch the related entities of type 'EUMRVFuelTypeEmissionFactors' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEUMRVFuelTypeEmissionFactors
		{
			get { return new PrefetchPathElement2(new EntityCollection<EUMRVFuelTypeEmissionFactorEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVFuelTypeEmissionFactorEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVFuelTypeEmissionFactors")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVFuelTypeEmissionFactorEntity, 0, null, null, null, null, "EUMRVFuelTypeEmissionFactors", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a PrefetchPathElement object which contains all the information to prefetch the related entities of type 'EUMRVFuelTypeEmissionFactors' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEumrvfuelTypeEmissionFactors1
		{
			get { return new PrefetchPathElement2(new EntityCollection<EUMRVFuelTypeEmissionFactorEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVFuelTypeEmissionFactorEntityFactory))), (IEntityRelation)GetRelationsForField("EumrvfuelTypeEmissionFactors1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVFuelTypeEmissionFactorEntity, 0, null, null, null, null, "EumrvfuelTypeEmissionFactors1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a PrefetchPathElement object which contains all the information to prefetch the related entities of type 'EUMRVMeasuringEquipments' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEUMRVMeasuringEquipments
		{
			get { return new PrefetchPathElement2(new EntityCollection<EUMRVMeasuringEquipmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVMeasuringEquipmentEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVMeasuringEquipments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVMeasuringEquipmentEntity, 0, null, null, null, null, "EUMRVMeasuringEquipments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a PrefetchPathElement object which contains all the information to prefetch the related entities of type 'EUMRVMonitoringMethods' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEUMRVMonitoringMethods
		{
			get { return new PrefetchPathElement2(new EntityCollection<EUMRVMonitoringMethodEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVMonitoringMethodEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVMonitoringMethods")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVMonitoringMethodEntity, 0, null, null, null, null, "EUMRVMonitoringMethods", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a PrefetchPathElement object which contains all the information to prefetch the related entities of type 'EUMRVProcedureAnnices' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEUMRVProcedureAnnices
		{
			get { return new PrefetchPathElement2(new EntityCollection<EUMRVProcedureAnnexEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVProcedureAnnexEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVProcedureAnnices")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVProcedureAnnexEntity, 0, null, null, null, null, "EUMRVProcedureAnnices", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a PrefetchPathElement object which contains all the information to prefetch the related entities of type 'EUMRVVoyageHeaders' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEUMRVVoyageHeaders
		{
			get { return new PrefetchPathElement2(new EntityCollection<EUMRVVoyageHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVVoyageHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVVoyageHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVVoyageHeaderEntity, 0, null, null, null, null, "EUMRVVoyageHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		#endregion

		#region Custom Property Hashtable Setup
        /// <summary> The custom properties for this entity type.</summary>
        /// <remarks> The returned Dictionary is meant to be read only!</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>Returns the custom properties dictionary per field, which are per field a name-value pair, accessable by the fieldname as the key</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
        /// <summary> The custom properties dictionary per field for this entity type</summary>
        /// <remarks> The returned Dictionary is meant to be read only!</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;	}
		}

		#endregion

		/// <summary>The EalActive property of the Entity EUMRVAttributeLookup</summary>
		public virtual System.Boolean EalActive
		{
			get { return (System.Boolean)GetValue((int)EUMRVAttributeLookupFieldIndex.EalActive, true); }
			set	{ SetValue((int)EUMRVAttributeLookupFieldIndex.EalActive, value); }
		}

		/// <summary>The EalCreatedBy property of the Entity EUMRVAttributeLookup</summary>
		public virtual System.String EalCreatedBy
		{
			get { return (System.String)GetValue((int)EUMRVAttributeLookupFieldIndex.EalCreatedBy, true); }
			set	{ SetValue((int)EUMRVAttributeLookupFieldIndex.EalCreatedBy, value); }
		}

		/// <summary>The EalCreatedOn property of the Entity EUMRVAttributeLookup</summary>
		public virtual System.DateTime EalCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EUMRVAttributeLookupFieldIndex.EalCreatedOn, true); }
			set	{ SetValue((int)EUMRVAttributeLookupFieldIndex.EalCreatedOn, value); }
		}

		/// <summary>The EalDescription property of the Entity EUMRVAttributeLookup</summary>
		public virtual System.String EalDescription
		{
			get { return (System.String)GetValue((int)EUMRVAttributeLookupFieldIndex.EalDescription, true); }
			set	{ SetValue((int)EUMRVAttributeLookupFieldIndex.EalDescription, value); }
		}

		/// <summary>The EalId property of the Entity EUMRVAttributeLookup</summary>
		public virtual System.String EalId
		{
			get { return (System.String)GetValue((int)EUMRVAttributeLookupFieldIndex.EalId, true); }
			set	{ SetValue((int)EUMRVAttributeLookupFieldIndex.EalId, value); }
		}

		/// <summary>The EalLookupCode property of the Entity EUMRVAttributeLookup</summary>
		public virtual System.String EalLookupCode
		{
			get { return (System.String)GetValue((int)EUMRVAttributeLookupFieldIndex.EalLookupCode, true); }
			set	{ SetValue((int)EUMRVAttributeLookupFieldIndex.EalLookupCode, value); }
		}

		/// <summary>The EalName property of the Entity EUMRVAttributeLookup</summary>
		public virtual System.String EalName
		{
			get { return (System.String)GetValue((int)EUMRVAttributeLookupFieldIndex.EalName, true); }
			set	{ SetValue((int)EUMRVAttributeLookupFieldIndex.EalName, value); }
		}

		/// <summary>The EalSortIndex property of the Entity EUMRVAttributeLookup</summary>
		public virtual System.Int32 EalSortIndex
		{
			get { return (System.Int32)GetValue((int)EUMRVAttributeLookupFieldIndex.EalSortIndex, true); }
			set	{ SetValue((int)EUMRVAttributeLookupFieldIndex.EalSortIndex, value); }
		}

		/// <summary>The EalUpdatedBy property of the Entity EUMRVAttributeLookup</summary>
		public virtual System.String EalUpdatedBy
		{
			get { return (System.String)GetValue((int)EUMRVAttributeLookupFieldIndex.EalUpdatedBy, true); }
			set	{ SetValue((int)EUMRVAttributeLookupFieldIndex.EalUpdatedBy, value); }
		}

		/// <summary>The EalUpdatedOn property of the Entity EUMRVAttributeLookup</summary>
		public virtual System.DateTime EalUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EUMRVAttributeLookupFieldIndex.EalUpdatedOn, true); }
			set	{ SetValue((int)EUMRVAttributeLookupFieldIndex.EalUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity EUMRVAttributeLookup</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EUMRVAttributeLookupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EUMRVAttributeLookupFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'EUMRVEmissionSourceEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EUMRVEmissionSourceEntity))]
		public virtual EntityCollection<EUMRVEmissionSourceEntity> EUMRVEmissionSources
		{
			get { return GetOrCreateEntityCollection<EUMRVEmissionSourceEntity, EUMRVEmissionSourceEntityFactory>("EUMRVAttributeLookup", true, false, ref _eUMRVEmissionSources);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'EUMRVEmissionSourceEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EUMRVEmissionSourceEntity))]
		public virtual EntityCollection<EUMRVEmissionSourceEntity> EumrvemissionSources_
		{
			get { return GetOrCreateEntityCollection<EUMRVEmissionSourceEntity, EUMRVEmissionSourceEntityFactory>("EumrvattributeLookup_", true, false, ref _eumrvemissionSources_);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'EUMRVEmissionSourceEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EUMRVEmissionSourceEntity))]
		public virtual EntityCollection<EUMRVEmissionSourceEntity> EumrvemissionSources__
		{
			get { return GetOrCreateEntityCollection<EUMRVEmissionSourceEntity, EUMRVEmissionSourceEntityFactory>("EumrvattributeLookup__", true, false, ref _eumrvemissionSources__);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'EUMRVEmissionSourceEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EUMRVEmissionSourceEntity))]
		public virtual EntityCollection<EUMRVEmissionSourceEntity> EumrvemissionSources1
		{
			get { return GetOrCreateEntityCollection<EUMRVEmissionSourceEntity, EUMRVEmissionSourceEntityFactory>("EumrvattributeLookup1", true, false, ref _eumrvemissionSources1);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'EUMRVFuelTankEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EUMRVFuelTankEntity))]
		public virtual EntityCollection<EUMRVFuelTankEntity> EUMRVFuelTanks
		{
			get { return GetOrCreateEntityCollection<EUMRVFuelTankEntity, EUMRVFuelTankEntityFactory>("EUMRVAttributeLookup", true, false, ref _eUMRVFuelTanks);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'EUMRVFuelTypeEmissionFactorEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EUMRVFuelTypeEmissionFactorEntity))]
		public virtual EntityCollection<EUMRVFuelTypeEmissionFactorEntity> EUMRVFuelTypeEmissionFactors
		{
			get { return GetOrCreateEntityCollection<EUMRVFuelTypeEmissionFactorEntity, EUMRVFuelTypeEmissionFactorEntityFactory>("EUMRVAttributeLookup", true, false, ref _eUMRVFuelTypeEmissionFactors);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'EUMRVFuelTypeEmissionFactorEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EUMRVFuelTypeEmissionFactorEntity))]
		public virtual EntityCollection<EUMRVFuelTypeEmissionFactorEntity> EumrvfuelTypeEmissionFactors1
		{
			get { return GetOrCreateEntityCollection<EUMRVFuelTypeEmissionFactorEntity, EUMRVFuelTypeEmissionFactorEntityFactory>("EumrvattributeLookup1", true, false, ref _eumrvfuelTypeEmissionFactors1);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'EUMRVMeasuringEquipmentEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EUMRVMeasuringEquipmentEntity))]
		public virtual EntityCollection<EUMRVMeasuringEquipmentEntity> EUMRVMeasuringEquipments
		{
			get { return GetOrCreateEntityCollection<EUMRVMeasuringEquipmentEntity, EUMRVMeasuringEquipmentEntityFactory>("EUMRVAttributeLookup", true, false, ref _eUMRVMeasuringEquipments);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'EUMRVMonitoringMethodEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EUMRVMonitoringMethodEntity))]
		public virtual EntityCollection<EUMRVMonitoringMethodEntity> EUMRVMonitoringMethods
		{
			get { return GetOrCreateEntityCollection<EUMRVMonitoringMethodEntity, EUMRVMonitoringMethodEntityFactory>("EUMRVAttributeLookup", true, false, ref _eUMRVMonitoringMethods);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'EUMRVProcedureAnnexEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EUMRVProcedureAnnexEntity))]
		public virtual EntityCollection<EUMRVProcedureAnnexEntity> EUMRVProcedureAnnices
		{
			get { return GetOrCreateEntityCollection<EUMRVProcedureAnnexEntity, EUMRVProcedureAnnexEntityFactory>("EUMRVAttributeLookup", true, false, ref _eUMRVProcedureAnnices);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'EUMRVVoyageHeaderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EUMRVVoyageHeaderEntity))]
		public virtual EntityCollection<EUMRVVoyageHeaderEntity> EUMRVVoyageHeaders
		{
			get { return GetOrCreateEntityCollection<EUMRVVoyageHeaderEntity, EUMRVVoyageHeaderEntityFactory>("EUMRVAttributeLookup", true, false, ref _eUMRVVoyageHeaders);	}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVAttributeLookupEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        public static class MemberNames
        {
            public static readonly string EUMRVEmissionSources = "EUMRVEmissionSources";
            public static readonly string EumrvemissionSources_ = "EumrvemissionSources_";
            public static readonly string EumrvemissionSources__ = "EumrvemissionSources__";
            public static readonly string EumrvemissionSources1 = "EumrvemissionSources1";
            public static readonly string EUMRVFuelTanks = "EUMRVFuelTanks";
            public static readonly string EUMRVFuelTypeEmissionFactors = "EUMRVFuelTypeEmissionFactors";
            public static readonly string EumrvfuelTypeEmissionFactors1 = "EumrvfuelTypeEmissionFactors1";
            public static readonly string EUMRVMeasuringEquipments = "EUMRVMeasuringEquipments";
            public static readonly string EUMRVMonitoringMethods = "EUMRVMonitoringMethods";
            public static readonly string EUMRVProcedureAnnices = "EUMRVProcedureAnnices";
            public static readonly string EUMRVVoyageHeaders = "EUMRVVoyageHeaders";
        }

	}
}
