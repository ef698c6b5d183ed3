///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PositionListAssumption'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PositionListAssumptionEntity : CommonEntityBase

	{
		#region Class Member Declarations
		private PortEntity _port;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static PositionListAssumptionEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#region Custom entity code 
		// __LLBLGENPRO_USER_CODE_REGION_START Custom Code		
		#region Changing how entities save


		/// <summary>
		/// If set to true, the entity will not update 
		/// the created by fields, and updated by fields.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }



		#region Validation
		/// <summary>
		/// Validates the entity, including any custom logic
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			#region rules

			foreach (var v in _validationRules)
			{
				string _r = v.Value();
				if (!string.IsNullOrEmpty(_r))
				{
					this.SetEntityFieldError(v.Key, _r, false);
					this.OnPropertyChanged(v.Key);
				}
			}

			#endregion
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		#endregion








		private void SetAuditFields()
		{

			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
				.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{


				#region update created fields

				if (this.IsNew)
				{

					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}

					}




					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				#endregion


				#region update updated fields
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
				#endregion
			}
		}


		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
				this.SetAuditFields();


			// validate and throw with messages


			if (this.ValidateThis()==false)
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var msg in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(msg.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}



			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					var pkfield = this.PrimaryKeyFields[0];
					if (pkfield.DataType == typeof(string))
					{
						if (pkfield.CurrentValue == null)
						{
							var pkService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (pkService.IsEvraToStandardIdentifier(this))
							{ this.PrimaryKeyFields[0].CurrentValue = pkService.GeneratePrimaryKey(this); }
						}

					}
				}
			}
		}


		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}



		#endregion








		#region Support for IEntity2

		public new static class MemberNames
		{
			/// <summary>Member name Port</summary>
			public static readonly string Port = "Port";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}
		#endregion
		#endregion










		// __LLBLGENPRO_USER_CODE_REGION_END
        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PositionListAssumptionRelations Relations { get { return new PositionListAssumptionRelations(); } }
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The naming of the keys of this Dictionary are not prefixed, unlike the elements in the Hashtable for instance fields.</remarks>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PortEntity' for this entity.<br/><br/></summary>
		/// <returns>IPrefetchPathElement2 ready to be used in a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PositionListAssumptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", RelationType.ManyToOne);
			}
		}
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselEntity' for this entity.<br/><br/></summary>
		/// <returns>IPrefetchPathElement2 ready to be used in a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PositionListAssumptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne);
			}
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalStaticContent
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}
		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get {return _fieldsCustomProperties;}}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}
		// __LLBLGENPRO_USER_CODE_REGION_END	

		/// <summary>Initializes a new instance of the <see cref="PositionListAssumptionEntity"/> class.</summary>
		public PositionListAssumptionEntity():base("PositionListAssumptionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PositionListAssumptionEntity"/> class using a custom validator object.</summary>
		/// <param name="validator">A validator object which is set for this entity object.</param>
		/// <remarks>Only useful for entities which are persistent.</remarks>
		public PositionListAssumptionEntity(IValidator validator):base("PositionListAssumptionEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="PositionListAssumptionEntity"/> class using an empty fields collection object</summary>
		/// <param name="fields">Empty Fields object to initialize the fields collection object of this entity with. The entity's fields are directly mapped onto the passed fields object.</param>
		public PositionListAssumptionEntity(IEntityFields2 fields):base("PositionListAssumptionEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="PositionListAssumptionEntity"/> class</summary>
		/// <param name="poaId">PK value for PositionListAssumption which data should be fetched into this PositionListAssumption object</param>
		public PositionListAssumptionEntity(System.String poaId):base("PositionListAssumptionEntity")
		{
			InitClassEmpty(null, null);
			this.PoaId = poaId;
		}

		/// <summary> Initializes a new instance of the <see cref="PositionListAssumptionEntity"/> class using a custom validator object.</summary>
		/// <param name="poaId">PK value for PositionListAssumption which data should be fetched into this PositionListAssumption object</param>
		/// <param name="validator">A validator object which is set for this entity object.</param>
		public PositionListAssumptionEntity(System.String poaId, IValidator validator):base("PositionListAssumptionEntity")
		{
			InitClassEmpty(validator, null);
			this.PoaId = poaId;
		}
		
		/// <summary>Protected constructor for deserialization purposes.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PositionListAssumptionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port!=null)
				{
					_port.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#region Class Property Declarations
		/// <summary>The PoaCancelled property of the Entity PositionListAssumption</summary>
		public virtual System.Boolean PoaCancelled
		{
			get { return (System.Boolean)GetValue((int)PositionListAssumptionFieldIndex.PoaCancelled, true); }
			set	{ SetValue((int)PositionListAssumptionFieldIndex.PoaCancelled, value); }
		}

		/// <summary>The PoaCreatedBy property of the Entity PositionListAssumption</summary>
		public virtual System.String PoaCreatedBy
		{
			get { return (System.String)GetValue((int)PositionListAssumptionFieldIndex.PoaCreatedBy, true); }
			set	{ SetValue((int)PositionListAssumptionFieldIndex.PoaCreatedBy, value); }
		}

		/// <summary>The PoaCreatedOn property of the Entity PositionListAssumption</summary>
		public virtual System.DateTime PoaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PositionListAssumptionFieldIndex.PoaCreatedOn, true); }
			set	{ SetValue((int)PositionListAssumptionFieldIndex.PoaCreatedOn, value); }
		}

		/// <summary>The PoaDurationDays property of the Entity PositionListAssumption</summary>
		public virtual Nullable<System.Int32> PoaDurationDays
		{
			get { return (Nullable<System.Int32>)GetValue((int)PositionListAssumptionFieldIndex.PoaDurationDays, false); }
			set	{ SetValue((int)PositionListAssumptionFieldIndex.PoaDurationDays, value); }
		}

		/// <summary>The PoaFrequencyDays property of the Entity PositionListAssumption</summary>
		public virtual Nullable<System.Int32> PoaFrequencyDays
		{
			get { return (Nullable<System.Int32>)GetValue((int)PositionListAssumptionFieldIndex.PoaFrequencyDays, false); }
			set	{ SetValue((int)PositionListAssumptionFieldIndex.PoaFrequencyDays, value); }
		}

		/// <summary>The PoaId property of the Entity PositionListAssumption</summary>
		public virtual System.String PoaId
		{
			get { return (System.String)GetValue((int)PositionListAssumptionFieldIndex.PoaId, true); }
			set	{ SetValue((int)PositionListAssumptionFieldIndex.PoaId, value); }
		}

		/// <summary>The PoaUpdatedBy property of the Entity PositionListAssumption</summary>
		public virtual System.String PoaUpdatedBy
		{
			get { return (System.String)GetValue((int)PositionListAssumptionFieldIndex.PoaUpdatedBy, true); }
			set	{ SetValue((int)PositionListAssumptionFieldIndex.PoaUpdatedBy, value); }
		}

		/// <summary>The PoaUpdatedOn property of the Entity PositionListAssumption</summary>
		public virtual System.DateTime PoaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PositionListAssumptionFieldIndex.PoaUpdatedOn, true); }
			set	{ SetValue((int)PositionListAssumptionFieldIndex.PoaUpdatedOn, value); }
		}

		/// <summary>The PrtId property of the Entity PositionListAssumption</summary>
		public virtual System.String PrtId
		{
			get { return (System.String)GetValue((int)PositionListAssumptionFieldIndex.PrtId, true); }
			set	{ SetValue((int)PositionListAssumptionFieldIndex.PrtId, value); }
		}

		/// <summary>The Rowguid property of the Entity PositionListAssumption</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PositionListAssumptionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PositionListAssumptionFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity PositionListAssumption</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PositionListAssumptionFieldIndex.VesId, true); }
			set	{ SetValue((int)PositionListAssumptionFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PortEntity Port
		{
			get { return _port; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPort(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PositionListAssumptions", "Port", _port, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PositionListAssumptions", "Vessel", _vessel, true); 
				}
			}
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

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PositionListAssumptionEntity; }
		}
		#endregion
	
		/// <summary> Performs the desync setup when a FK field component of the PK is set itself.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PositionListAssumptionFieldIndex)fieldIndex)
			{
				case PositionListAssumptionFieldIndex.PrtId:
					DesetupSyncPort(true, false);
					break;
				case PositionListAssumptionFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Port":
					this.Port = (PortEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the FK field specified</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the FK field specified</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations for this field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Port":
					toReturn.Add(PositionListAssumptionEntity.Relations.PortEntityUsingPrtId);
					break;
				case "Vessel":
					toReturn.Add(PositionListAssumptionEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks if any of the fields are dirty (modified or marked for deletion)</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfDirtyFields = 0;
			switch (propertyName)
			{
				case null:
					return (numberOfDirtyFields > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Instance of the related entity to use to assign to the navigator referenced by fieldName</param>
		/// <param name="fieldName">Name of the field which has a FK relation to the PK field of the related entity passed.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Related entity instance which has to be unset as a navigator property in this entity. It's unset based on the fieldname specified</param>
		/// <param name="fieldName">Name which points to the navigator property in this entity.</param>
		/// <param name="signalRelatedEntityManyToOne"> if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Port":
					DesetupSyncPort(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary>Returns a List of all entity collections which store data of the entity this entity has a one-to-many relation with, and which are related to it.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
		}

		/// <summary>Returns a List of all entities whose data is stored in this entity.</summary>
		/// <returns>Collection with 0 or more IEntity objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_port!=null)
			{
				toReturn.Add(_port);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}


#if !CF
		/// <summary>Gets the info about all member entity collections, such as name, referenced type, etc. Doesn't refill the contents of the member collections.</summary>
		/// <returns>Name-Value list containing per member entity collection the information.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			
			return toReturn;
		}
#endif		

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}




		#region Custom Persistence logic. Add overriden methods here to add custom persistence behavior.
		#endregion

		#region Custom property hashtable setup
		#endregion

		#region Included code

		#endregion
		/// <summary>Creates all entity collections in one queue. The queue will be filled by all entity collections embedded into a collection. This method is recursive.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets the full set of all entity collections of this entity and all embedded ones. Should be used in combination with AddToMemberEntityCollectionsQueue()</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Determines whether this entity has populated embedded collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the member entity collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary> Gets the data of the related entities list as a tuple, where item1 is the related entity property, item2 is its actually set value
		/// and item3 is the related entity value. </summary>
		/// <returns>
		/// List of tuples containing all related entity data
		/// </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Port", _port);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary>Initializes the InRelationWith_x member collections. This method is also used for reinitialization of these collections.</summary>
		private void InitClassMembers()
		{
						PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables() {
				_customProperties = new Dictionary<string, string>();
				_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
				Dictionary<string, string> fieldHashtable;
				
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("PoaCancelled", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("PoaCreatedBy", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("PoaCreatedOn", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("PoaDurationDays", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("PoaFrequencyDays", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("PoaId", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("PoaUpdatedBy", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("PoaUpdatedOn", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("PrtId", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("VesId", fieldHashtable);
			

				// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertyHashtables
				// __LLBLGENPRO_USER_CODE_REGION_END
		}
	
		/// <summary> Desynchronizes the related Port instance by removing it from collections and resetting FK fields. Custom version of DesetupSyncPort which is able to reset FK fields</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields which point to the related entity.</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", StaticPositionListAssumptionRelations.PortEntityUsingPrtIdStatic, true, signalRelatedEntity, "PositionListAssumptions", resetFKFields, new int[] { (int)PositionListAssumptionFieldIndex.PrtId } );		
			_port = null;
		}
		
		/// <summary> setups the sync logic for member _port</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			if(_port==relatedEntity)
			{
				return;
			}
			DesetupSyncPort(true, true);
			_port = (PortEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", StaticPositionListAssumptionRelations.PortEntityUsingPrtIdStatic, true, new string[] {  } );
		}
	
		/// <summary>Handles property changed events of related entity. Will set fields of this entity to appropriate values.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data</param>
		private void OnPortPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
	
		/// <summary> Desynchronizes the related Vessel instance by removing it from collections and resetting FK fields. Custom version of DesetupSyncVessel which is able to reset FK fields</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields which point to the related entity.</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPositionListAssumptionRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PositionListAssumptions", resetFKFields, new int[] { (int)PositionListAssumptionFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPositionListAssumptionRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
	
		/// <summary>Handles property changed events of related entity. Will set fields of this entity to appropriate values.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data</param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();

		

		

		// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

		// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}
		// __LLBLGENPRO_USER_CODE_REGION_START CustomMembers
		#region Entity helper/utility members
		public event EventHandler ValidationChanged;


		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				bool _validatedEntity = _isValid;

				if (_validatedEntity != value)
				{
					_isValid = value;

					// create local variable for event handler to
					// prevent potential conflicts between check and invocation
					var handler = ValidationChanged;
					if (handler != null)
						handler.Invoke(this, EventArgs.Empty);
				}
			}
		}




		#region Related Items Navigation(s)



		#region PositionListAssumptionEntity to PortEntity
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			IRelationPredicateBucket bucket=new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));


			


			return bucket;
		}
		#endregion
		#region PositionListAssumptionEntity to VesselEntity
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket=new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));


			


			return bucket;
		}
		#endregion




		#endregion



		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PositionListAssumptionRelations().GetAllRelations();
		}
		/// <summary>Creates the <see cref="IEntityFactory2"/> instance for this entity type</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PositionListAssumptionEntityFactory));
		}



		#region Custom Entity Event Hooks

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion
		#endregion

		#region Included Code

		#endregion
	}
}
