namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using System.Text;
	using System.Xml.Serialization;

	using EvraTo.DataServices.Shared.Interfaces;

	using Microsoft.Practices.ServiceLocation;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>
	/// Entity class which represents the entity 'PpmSystemAreaRelation'.<br/><br/>
	/// </summary>
	[Serializable]
	public class PpmSystemAreaRelationEntity : CommonEntityBase
	{
		private PpmSystemAreaEntity _ppmSystemArea;
		private VesselComponentEntity _vesselComponent;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>
		/// Initializes the static members of the <see cref="PpmSystemAreaRelationEntity"/> class.
		/// </summary>
		static PpmSystemAreaRelationEntity()
		{
			SetupCustomPropertyHashtables();
		}

	
		/// <summary> The default constructor. </summary>
		public PpmSystemAreaRelationEntity() : base("PpmSystemAreaRelationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> The constructor using a Fields object. </summary>
		public PpmSystemAreaRelationEntity(IEntityFields2 fields) : base("PpmSystemAreaRelationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> The constructor using a validator. </summary>
		/// <param name="validator">The custom validator object for this PpmSystemAreaRelationEntity</param>
		public PpmSystemAreaRelationEntity(IValidator validator) : base("PpmSystemAreaRelationEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> The constructor using a primary key value.</summary>
		/// <param name="sarId">PK value for PpmSystemAreaRelation which data should be fetched into this PpmSystemAreaRelation object</param>
		public PpmSystemAreaRelationEntity(System.String sarId) : base("PpmSystemAreaRelationEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which record to fetch. No data is loaded here.
			this.SarId = sarId;
		}

		/// <summary> The constructor using a primary key value and a validator object.</summary>
		/// <param name="sarId">PK value for PpmSystemAreaRelation which data should be fetched into this PpmSystemAreaRelation object</param>
		/// <param name="validator">The custom validator object for this PpmSystemAreaRelationEntity</param>
		public PpmSystemAreaRelationEntity(System.String sarId, IValidator validator) : base("PpmSystemAreaRelationEntity")
		{
			InitClassEmpty(validator, null);
			this.SarId = sarId;
		}

		/// <summary>Protected constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmSystemAreaRelationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_ppmSystemArea = (PpmSystemAreaEntity)info.GetValue("_ppmSystemArea", typeof(PpmSystemAreaEntity));
				if(_ppmSystemArea!=null)
				{
					// Event subscriptions are not carried through serialization, so the AfterSave
					// handlers are attached again to each restored related entity.
					_ppmSystemArea.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselComponent = (VesselComponentEntity)info.GetValue("_vesselComponent", typeof(VesselComponentEntity));
				if(_vesselComponent!=null)
				{
					_vesselComponent.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set/reset due to an FK update or a related entity update.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// A direct change to a foreign key field detaches the related entity that no longer
			// matches. resetFKFields is false so the value just assigned is kept and not cleared.
			switch((PpmSystemAreaRelationFieldIndex)fieldIndex)
			{
				case PpmSystemAreaRelationFieldIndex.PgrId:
					DesetupSyncVesselComponent(true, false);
					break;
				case PpmSystemAreaRelationFieldIndex.SyaId:
					DesetupSyncPpmSystemArea(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <remarks>Not recursive</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmSystemArea":
					this.PpmSystemArea = (PpmSystemAreaEntity)entity;
					break;
				case "VesselComponent":
					this.VesselComponent = (VesselComponentEntity)entity;
					break;
				default:
					// Names other than the two relations here go to the partial hook, which allows
					// extension without editing this switch.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Returns a new RelationCollection object with all the relations in the inheritance hierarchy this entity uses as the edge relations for the traverse.</summary>
		/// <remarks>Uses field name to look up appropriate relations. Can be used to construct path objects like in a prefetch path.</remarks>
		/// <param name="fieldName">Propertyname of the field for which the relations have to be returned.</param>
		/// <returns>Relation collection with the relations to traverse path to reach the field to sort on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		#region Class Property Declarations

		#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Keys must match the property names exactly, since the per-field tables are looked up
			// by field name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SarDeleted", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SarId", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SarUpdatedBy", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SarUpdatedOn", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SyaId", fieldHashtable);
		}

		#endregion

		/// <summary> All names of properties of this type</summary>
		public static class MemberNames
		{
			/// <summary> Member name PpmSystemArea</summary>
			public static readonly string PpmSystemArea = "PpmSystemArea";
			/// <summary> Member name VesselComponent</summary>
			public static readonly string VesselComponent = "VesselComponent";
		}

		#endregion

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PpmSystemAreaRelationRelations Relations { get {return new PpmSystemAreaRelationRelations();} }

		/// <summary> The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary> Retrieves an IPrefetchPathElement implementation using this entity's actual type as the type for the factory and entity collection objects and a hardcoded relation type</summary>
		/// <returns>An IPrefetchPathElement implementation which is to be used to specify PrefetchPaths and that uses the right type parameters for the PrefetchPathElement type</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmSystemArea { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmSystemAreaEntityFactory))), (IEntityRelation)GetRelationsForField("PpmSystemArea")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmSystemAreaRelationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmSystemAreaEntity, 0, null, null, null, null, "PpmSystemArea", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Retrieves an IPrefetchPathElement implementation using this entity's actual type as the type for the factory and entity collection objects and a hardcoded relation type</summary>
		/// <returns>An IPrefetchPathElement implementation which is to be used to specify PrefetchPaths and that uses the right type parameters for the PrefetchPathElement type</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselComponent { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselComponentEntityFactory))), (IEntityRelation)GetRelationsForField("VesselComponent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmSystemAreaRelationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		new public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}
		
		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a Hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		
		/// <summary> Gets / sets the PgrId field. </summary>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)PpmSystemAreaRelationFieldIndex.PgrId, true); }
			set	{ SetValue((int)PpmSystemAreaRelationFieldIndex.PgrId, value); }
		}

		/// <summary> Gets / sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmSystemAreaRelationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmSystemAreaRelationFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the SarDeleted field. </summary>
		public virtual System.Boolean SarDeleted
		{
			get { return (System.Boolean)GetValue((int)PpmSystemAreaRelationFieldIndex.SarDeleted, true); }
			set	{ SetValue((int)PpmSystemAreaRelationFieldIndex.SarDeleted, value); }
		}

		/// <summary> Gets / sets the SarId field. </summary>
		public virtual System.String SarId
		{
			get { return (System.String)GetValue((int)PpmSystemAreaRelationFieldIndex.SarId, true); }
			set	{ SetValue((int)PpmSystemAreaRelationFieldIndex.SarId, value); }
		}

		/// <summary> Gets / sets the SarUpdatedBy field. </summary>
		public virtual System.String SarUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmSystemAreaRelationFieldIndex.SarUpdatedBy, true); }
			set	{ SetValue((int)PpmSystemAreaRelationFieldIndex.SarUpdatedBy, value); }
		}

		/// <summary> Gets / sets the SarUpdatedOn field. </summary>
		public virtual System.DateTime SarUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmSystemAreaRelationFieldIndex.SarUpdatedOn, true); }
			set	{ SetValue((int)PpmSystemAreaRelationFieldIndex.SarUpdatedOn, value); }
		}

		/// <summary> Gets / sets the SyaId field. </summary>
		public virtual System.String SyaId
		{
			get { return (System.String)GetValue((int)PpmSystemAreaRelationFieldIndex.SyaId, true); }
			set	{ SetValue((int)PpmSystemAreaRelationFieldIndex.SyaId, value); }
		}

		/// <summary> Gets / sets related entity of type 'PpmSystemAreaEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Relations
		/// </summary>
		[Browsable(false)]
		public virtual PpmSystemAreaEntity PpmSystemArea
		{
			get	{ return _ppmSystemArea; }
			set 
			{
				// While deserializing, the related entity is attached directly. The navigator is
				// bypassed so it does not signal the other side or touch foreign key fields during
				// reconstruction.
				if(IsDeserializing)
				{
					SetupSyncPpmSystemArea(value);
				}
				else
				{
					// The navigator keeps both ends consistent: it updates the reverse
					// "PpmSystemAreaRelations" collection on the related entity and syncs the
					// SyaId field.
					SetSingleRelatedEntityNavigator(value, "PpmSystemAreaRelations", "PpmSystemArea", _ppmSystemArea, true); 
				}
			}
		}
			
		
		/// <summary> Gets / sets related entity of type 'VesselComponentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Relations
		/// </summary>
		[Browsable(false)]
		public virtual VesselComponentEntity VesselComponent
		{
			get	{ return _vesselComponent; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncVesselComponent(value);
				}
				else
				{
					// Same as PpmSystemArea, but syncs PgrId.
					SetSingleRelatedEntityNavigator(value, "PpmSystemAreaRelations", "VesselComponent", _vesselComponent, true); 
				}
			}
		}
			

			
		/// <summary>Check to see if the entity is part of an inheritance hierarchy</summary>
		/// <remarks>If this flag is set then LLBLGenProEntityTypeValue is also set</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType {get { return InheritanceHierarchyType.None;} }
			
		/// <summary>Determines if this entity is a subtype in an inheritance structure</summary>
		/// <remarks>If true then LLBLGenProIsInHierarchyOfType is also set</remarks>
		protected override bool LLBLGenProIsSubType {get { return false;} }

		/// <summary>Returns the value object which represents ththe type of this entity as defined in the stored procedure catalog.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmSystemAreaRelationEntity; } }
		
		#endregion


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmSystemAreaRelationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied field set is used as is; otherwise a fresh empty set is created, as for a
			// new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so injected members are
			// available to that hook.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <inheritdoc />
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		#region Custom SetupSync methods. Shallow save. Used for changes in the FK values
		/// <summary>Desetups the synchronization of PpmSystemArea and clears all FK fields in field collection mapped fields</summary>
		private void DesetupSyncPpmSystemArea(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only SyaId is cleared when resetFKFields is true, and only this relation's field is
			// touched.
			base.PerformDesetupSyncRelatedEntity( _ppmSystemArea, new PropertyChangedEventHandler( OnPpmSystemAreaPropertyChanged ), "PpmSystemArea", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmSystemAreaRelationRelations.PpmSystemAreaEntityUsingSyaIdStatic, true, signalRelatedEntity, "PpmSystemAreaRelations", resetFKFields, new int[] { (int)PpmSystemAreaRelationFieldIndex.SyaId } );
			_ppmSystemArea = null;
		}
		
		/// <summary>setups the sync logic for member _ppmSystemArea</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmSystemArea(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Without this check the foreign key would
			// be reset and set up again for nothing.
			if(_ppmSystemArea!=relatedEntity)
			{
				// The old link is detached with its foreign key reset before the new entity is
				// attached, so a stale SyaId never survives a switch. Passing null just clears the
				// link.
				DesetupSyncPpmSystemArea(true, true);
				_ppmSystemArea = (PpmSystemAreaEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmSystemArea, new PropertyChangedEventHandler( OnPpmSystemAreaPropertyChanged ), "PpmSystemArea", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmSystemAreaRelationRelations.PpmSystemAreaEntityUsingSyaIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change events of an related entity. Entity is: 'PpmSystemArea'. </summary>
		private void OnPpmSystemAreaPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desetups the synchronization of VesselComponent and clears all FK fields in field collection mapped fields</summary>
		private void DesetupSyncVesselComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only PgrId is cleared when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmSystemAreaRelationRelations.VesselComponentEntityUsingPgrIdStatic, true, signalRelatedEntity, "PpmSystemAreaRelations", resetFKFields, new int[] { (int)PpmSystemAreaRelationFieldIndex.PgrId } );
			_vesselComponent = null;
		}
		
		/// <summary>setups the sync logic for member _vesselComponent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselComponent(IEntityCore relatedEntity)
		{
			if(_vesselComponent!=relatedEntity)
			{
				// Same ordering as for PpmSystemArea: the old link and PgrId are cleared before
				// attaching.
				DesetupSyncVesselComponent(true, true);
				_vesselComponent = (VesselComponentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmSystemAreaRelationRelations.VesselComponentEntityUsingPgrIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change events of an related entity. Entity is: 'VesselComponent'. </summary>
		private void OnVesselComponentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		#endregion

	


		#region GetRelationsForField
		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations for field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, not an error. Callers that index
			// [0], such as the prefetch paths, rely on the name being one of the two shown here.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "PpmSystemArea":
					relations.Add(PpmSystemAreaRelationEntity.Relations.PpmSystemAreaEntityUsingSyaId);
					break;
				case "VesselComponent":
					relations.Add(PpmSystemAreaRelationEntity.Relations.VesselComponentEntityUsingPgrId);
					break;
				default:
					break;
			}
			return relations;
		}
		#endregion

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// 			  will return true if the entity has any single-sided relation  </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true or false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is always zero, so a null name defers entirely to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
				{
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				}
				default:
				{
					return base.CheckOneWayRelations(propertyName);
				}
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmSystemArea":
					SetupSyncPpmSystemArea(relatedEntity);
					break;
				case "VesselComponent":
					SetupSyncVesselComponent(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property on the entity specified.</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the other end of the relationship, which is only useful if the relation between the two objects was a m:1 or 1:1</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "PpmSystemArea":
					// signalRelatedEntity is false because the other end started the unset.
					// Signalling back would bounce the call between both sides.
					DesetupSyncPpmSystemArea(false, true);
					break;
				case "VesselComponent":
					DesetupSyncVesselComponent(false, true);
					break;
				default:
					break;
			}
		}
			
		/// <summary> Gets a list of all entity references made from this entity (so for each field which represents a relation to another entity). </summary>
		/// <returns>List with references to all entities referenced by fields in this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity holds no references whose keys depend on it, so the list is always
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entity references made to this entity (so for each field in a related entity referencing this entity, the other entity). </summary>
		/// <returns>List with references to all entities referring to this entity by their field(s).</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities sit on the primary key side of their relations, so they are
			// listed as dependents and saved before this record.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmSystemArea!=null)
			{
				toReturn.Add(_ppmSystemArea);
			}
			if(_vesselComponent!=null)
			{
				toReturn.Add(_vesselComponent);
			}
			return toReturn;
		}
		
		/// <summary> Returns a list of all entity collections which are referenced by this entity. Example: Orderentity has reference to Orderdetails, which is an entity collection</summary>
		/// <returns>List with IEntityCollection references of all entity collections referenced by fields in this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		#region Custom Persistence Code	
		/// <summary>Gets the serialization information.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so a
				// deleted record does not drag its parents along into the stream.
				info.AddValue("_ppmSystemArea", (!this.MarkedForDeletion?_ppmSystemArea:null));
				info.AddValue("_vesselComponent", (!this.MarkedForDeletion?_vesselComponent:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>
		/// Gets the all relations of this entitytype. Used by QuerySpec
		/// </summary>
		/// <returns>List of relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmSystemAreaRelationRelations().GetAllRelations();
		}

		/// <summary>
		/// Gets the relation info for the related entity of type 'PpmSystemAreaEntity'
		/// </summary>
		/// <returns>IRelationPredicateBucket with the relation info to the related entity 'PpmSystemAreaEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmSystemArea()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current SyaId value. When SyaId is null, the comparison is
			// against null and matches no ordinary row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmSystemAreaFields.SyaId, null, ComparisonOperator.Equal, this.SyaId));
			return bucket;
		}
		
		/// <summary>
		/// Gets the relation info for the related entity of type 'VesselComponentEntity'
		/// </summary>
		/// <returns>IRelationPredicateBucket with the relation info to the related entity 'VesselComponentEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current PgrId value, with the same null behaviour as for SyaId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselComponentFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmSystemAreaRelationEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Null entries are kept, so callers always see both keys even when nothing is
			// attached.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmSystemArea", _ppmSystemArea);
			toReturn.Add("VesselComponent", _vesselComponent);
			return toReturn;
		}

		#endregion

		#region Validation and Auditing

		/// <summary> Raised when the validity of this entity changes. </summary>
		public event EventHandler ValidationChanged;

		/// <summary> Gets / sets whether this entity is valid. Raises ValidationChanged when the value changes. </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if(_isValid != value)
				{
					_isValid = value;
					// The event is raised only when the value actually flips. Setting the same
					// value twice does not notify handlers.
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary> Runs all validation rules and records the errors per field. </summary>
		/// <returns>true if the entity has no field errors</returns>
		public bool ValidateThis()
		{
			// Rules only add errors and never clear them. A field that failed earlier stays
			// invalid until its error is removed some other way. A rule that returns null or an
			// empty string counts as a pass.
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string error = rule.Value();
				if(!string.IsNullOrEmpty(error))
				{
					SetEntityFieldError(rule.Key, error, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// A null or empty error map both mean valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary> Sets the created / updated audit fields from the current user and time. </summary>
		private void SetAuditFields()
		{
			// Fields are matched by name suffix, so any field ending in "UpdatedBy" or "UpdatedOn"
			// is stamped. Here that means SarUpdatedBy and SarUpdatedOn. This entity has no
			// "CreatedBy" or "CreatedOn" field, so the branch for new records stamps nothing on
			// it.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing value is kept rather than
						// overwritten with null.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				// This runs for new and existing records alike, so a new record gets an update
				// stamp as well.
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary> Gets / sets whether the audit fields are left untouched on save. </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary> Sets the audit fields, validates the entity and generates a missing primary key before it is saved. </summary>
		protected override void OnBeforeEntitySave()
		{
			// Runs before this entity is written. The order is deliberate: audit stamps are set
			// first so the validation rules see the values that will be saved. Validation comes
			// next and throws before any key is generated, so an invalid new record never asks the
			// generator for a key. Set ByPassAutoAuditing to keep values assigned by the caller,
			// such as during an import.
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validity depends on every field error recorded on the entity, not only on the rules
			// run in this call. An error set earlier through SetRelatedEntityFieldError also
			// blocks the save.
			if(!ValidateThis())
			{
				// The message lists one error per line. With errors "A" and "B", the text after
				// the dash is a blank line, then "A", then "B".
				StringBuilder errors = new StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> fieldError in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(fieldError.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// A key is generated only when all of these hold: the record is new, the key has
			// exactly one field, that field is a string, it is still null, and the generator
			// accepts this entity. In every other case a null key is passed on unchanged.
			if(this.IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary> Sets an error on the field specified and signals the change. </summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
