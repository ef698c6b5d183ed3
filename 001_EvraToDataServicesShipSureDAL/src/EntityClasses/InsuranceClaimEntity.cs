using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using System.Xml.Serialization;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'InsuranceClaim'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class InsuranceClaimEntity : CommonEntityBase
	{
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();		
		private VessaccompEntity _vessaccomp;
		private VesselAuxiliaryTypeEntity _vesselAuxiliaryType;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for viewable fields in XML serialization</summary>
		public static class MemberNames
		{
			/// <summary>Member name Vessaccomp</summary>
			public static readonly string Vessaccomp = "Vessaccomp";
			/// <summary>Member name VesselAuxiliaryType</summary>
			public static readonly string VesselAuxiliaryType = "VesselAuxiliaryType";
		}


		#region Class Constructor

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1cc810:InitializeReferenceTypeStaticFieldsInline", Justification="Custom Property Hashtables are set up in this method")]
		static InsuranceClaimEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// CTor
		/// </summary>
		public InsuranceClaimEntity():base("InsuranceClaimEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="fields">Field values of this entity, to initialize this entity with.</param>
		public InsuranceClaimEntity(IEntityFields2 fields):base("InsuranceClaimEntity")
		{
			InitClassEmpty(null, fields);
		} 
		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="validator">The custom validator object for this InsuranceClaimEntity</param>
		public InsuranceClaimEntity(IValidator validator):base("InsuranceClaimEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>
		/// CTor
		/// </summary>
        /// <param name="clmId">PK value for InsuranceClaim which data should be fetched into this InsuranceClaim object</param>
		public InsuranceClaimEntity(System.String clmId):base("InsuranceClaimEntity")
		{
			InitClassEmpty(null, null);
			// ClmId is assigned only after InitClassEmpty, because the fields collection exists
			// from that point on.
			this.ClmId = clmId;
		}

		/// <summary>
		/// CTor
		/// </summary>
        /// <param name="clmId">PK value for InsuranceClaim which data should be fetched into this InsuranceClaim object</param>
		/// <param name="validator">The custom validator object for this InsuranceClaimEntity</param>
		public InsuranceClaimEntity(System.String clmId, IValidator validator):base("InsuranceClaimEntity")
		{
			InitClassEmpty(validator, null);
			this.ClmId = clmId;
		}

		/// <summary>
		/// Protected CTor for deserialization
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InsuranceClaimEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this._validationRules = new Dictionary<string, Func<string>>();
			// In Fast serialization mode the related entities are not read here. The references
			// stay null, and the fixup call below does not run in this constructor.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vessaccomp = (VessaccompEntity)info.GetValue("_vessaccomp", typeof(VessaccompEntity));
				if(_vessaccomp!=null)
				{
					// Event handlers are not serialized, so AfterSave is subscribed again on each
					// related entity that was restored.
					_vessaccomp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselAuxiliaryType = (VesselAuxiliaryTypeEntity)info.GetValue("_vesselAuxiliaryType", typeof(VesselAuxiliaryTypeEntity));
				if(_vesselAuxiliaryType!=null)
				{
					_vesselAuxiliaryType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END				
			}
		}

		#endregion


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vessaccomp":
					this.Vessaccomp = (VessaccompEntity)entity;
					break;
				case "VesselAuxiliaryType":
					this.VesselAuxiliaryType = (VesselAuxiliaryTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity); // __LLBLGENPRO_USER_CODE_REGION_START DefaultSetRelatedEntityProperty
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}
		
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of field mapped onto the relation to resolve</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations=new RelationCollection();
			switch(fieldName)
			{
				case "Vessaccomp":
					// The claim reaches Vessaccomp through ClmVesShortCode. A name not listed in
					// this switch yields an empty RelationCollection.
					relations.Add(Relations.VessaccompEntityUsingClmVesShortCode);
					break;
				case "VesselAuxiliaryType":
					relations.Add(Relations.VesselAuxiliaryTypeEntityUsingAuxCodeType);
					break;
			}
			return relations;
		}

		/// <summary>Performs the check if there are any one way (unmapped to field/property) relations with other entities that might contain new or modified entities that are related through those one way relationships.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if any checks have been performed, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfChecksPerformed = 0;
			
			switch(propertyName)
			{
				// This type has no one-way relations of its own, so a null property name defers
				// entirely to the base class.
				case null:
					return ((numberOfChecksPerformed > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the specific related entity. The fieldname is used to determine which relation is setup in the entity. If the fieldname is empty or unknown, the related entity is added to all possible relations.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>No recursion check is performed, normally 1:m relations use SetRelatedEntity and not AddToXYZCollection, which set the opposite OneToMany relation.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessaccomp":
					SetupSyncVessaccomp(relatedEntity);
					break;
				case "VesselAuxiliaryType":
					SetupSyncVesselAuxiliaryType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the specific related entity. The fieldname is used to determine which relation is unset in the entity. If the fieldname is empty or unknown, the related entity is unset in all possible relations.</summary>
		/// <remarks>No recursion check is performed, normally 1:m relations use SetRelatedEntity and not AddToXYZCollection, which set the opposite OneToMany relation.</remarks>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will neutralize a set 1:m relation the other entity has by signaling it to set its field to null. This is used when a new related entity is set and the old related entity has to be disjoined first. When the related entities aren't persisted yet, this meant the new related entity was never assigned to its new parent related entity if the old related entity was in the same collection (but already removed from that collection). Set to false to disable this (default).</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessaccomp":
					// The call comes from the related side, so it is not signalled back, which
					// avoids a loop. ClmVesShortCode is still reset.
					DesetupSyncVessaccomp(false, true);
					break;
				case "VesselAuxiliaryType":
					// AuxCodeType is reset without signalling the related entity, for the same
					// reason as for Vessaccomp.
					DesetupSyncVesselAuxiliaryType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Processes all collections and, references to other entities resulting in a reset of the FK fields in this entity to which the other entity is related. </summary>
		/// <param name="fieldIndex">The field that changed and needed desynchronizing with a related entity.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((InsuranceClaimFieldIndex)fieldIndex)
			{
				case InsuranceClaimFieldIndex.AuxCodeType:
					// The foreign key value was just changed directly, so the reference is dropped
					// and the related entity is told. The new key value is kept, not reset.
					DesetupSyncVesselAuxiliaryType(true, false);
					break;
				case InsuranceClaimFieldIndex.ClmVesShortCode:
					// Once ClmVesShortCode changes, the held Vessaccomp no longer matches it, so
					// the reference is dropped and the key is left as set.
					DesetupSyncVessaccomp(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Gets an ArrayList with all IEntity2 instances which are depending on this entity instance, meaning entities with PK fields pointing to this entity instance.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No other entity points at this claim through its primary key, so the list is always
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			

			return toReturn;
		}

		/// <summary>Gets an ArrayList with all IEntity2 instances which are depended on by this entity instance, meaning entities with PK fields this entity instance points to.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Null references are skipped, so only related entities that are actually held are
			// returned.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vessaccomp!=null)
			{
				toReturn.Add(_vessaccomp);
			}
			if(_vesselAuxiliaryType!=null)
			{
				toReturn.Add(_vesselAuxiliaryType);
			}

			return toReturn;
		}

		/// <summary>Gets an ArrayList with all EntityCollections this entity instance holds.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();


			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null for both references, so its related
				// entities are not carried into the stream.
				info.AddValue("_vessaccomp", (!this.MarkedForDeletion?_vessaccomp:null));
				info.AddValue("_vesselAuxiliaryType", (!this.MarkedForDeletion?_vesselAuxiliaryType:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InsuranceClaimRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entity of type 'Vessaccomp' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessaccomp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses the current ClmVesShortCode, so it matches VccShortCode to
			// whatever key is set at call time.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VessaccompFields.VccShortCode, null, ComparisonOperator.Equal, this.ClmVesShortCode));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entity of type 'VesselAuxiliaryType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAuxiliaryType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate matches on the current AuxCodeType value, even if no related entity is
			// loaded.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAuxiliaryTypeFields.AuxCodeType, null, ComparisonOperator.Equal, this.AuxCodeType));
			return bucket;
		}

		/// <summary>Gets the type of the hierarchy this entity is in. It will be the complete type hierarchy of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Indicates whether this entity is a subType of another entity. In that case it is always false.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Returns the type of this entity as an integer. In case of an entity in an inheritance hierarchy, it will represent the type of this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimEntity;} }

		/// <summary>Creates a new IEntityFactory2 object which is capable of creating instances of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InsuranceClaimEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collection queue passed, for further deserialization</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collection queue passed, for deserialization</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has one or more populated member collections, so it effectively fetched a graph. Necessary for serialization</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Fills the queue with member entity collections of this entity which aren't EntityCollection instances directly, but are normally accessed through a property, for serialization.
		/// No fill if a collection is filled with data</summary>
		/// <param name="collectionsQueue">queue with member collections</param>
		/// <param name="requiredQueue">queue of bool which is subset of collectionsQueue which indicates whether the member collection added is required for serialization.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored in a Hashtable which is keyed of as the name of the member variable holding that data object, well the data object</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Both entries are always present, and the value is null when the related entity is
			// not set.
			toReturn.Add("Vessaccomp", _vessaccomp);
			toReturn.Add("VesselAuxiliaryType", _vesselAuxiliaryType);

			return toReturn;
		}


	
	
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END			
			
			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty per-field dictionary is added for each mapped field. The keys must match
			// the property names, because lookups go by field name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxCodeType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClmDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClmLocation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClmNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClmPublic", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClmShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClmVesShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _vessaccomp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessaccomp(bool signalRelatedEntity, bool resetFKFields)
		{
			// This call needs the current reference, so the field is cleared only afterwards. The
			// foreign key field reset here is ClmVesShortCode.
			this.PerformDesetupSyncRelatedEntity( _vessaccomp, new PropertyChangedEventHandler( OnVessaccompPropertyChanged ), "Vessaccomp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInsuranceClaimRelations.VessaccompEntityUsingClmVesShortCodeStatic, true, signalRelatedEntity, "InsuranceClaim", resetFKFields, new int[] { (int)InsuranceClaimFieldIndex.ClmVesShortCode } );
			_vessaccomp = null;
		}
		
		/// <summary> setups the sync logic for member _vessaccomp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessaccomp(IEntityCore relatedEntity)
		{
			// Setting the same instance again returns early. Without this check it would be
			// detached and then re-attached, which signals the related entity for nothing.
			if(_vessaccomp==relatedEntity)
			{
				return;
			}
			// The old reference is detached first, with a signal to it and a reset of
			// ClmVesShortCode, so the old entity does not keep this claim once the new one is
			// assigned.
			DesetupSyncVessaccomp(true, true);
			_vessaccomp = (VessaccompEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vessaccomp, new PropertyChangedEventHandler( OnVessaccompPropertyChanged ), "Vessaccomp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInsuranceClaimRelations.VessaccompEntityUsingClmVesShortCodeStatic, true, new string[] { } );
		}
		
		
		/// <summary>Handles property changed events of related entity Vessaccomp. These events are propagated to event subscribers of this entity</summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Event arguments</param>
		private void OnVessaccompPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesselAuxiliaryType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAuxiliaryType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The same detach pattern as for Vessaccomp, but here the foreign key field reset is
			// AuxCodeType.
			this.PerformDesetupSyncRelatedEntity( _vesselAuxiliaryType, new PropertyChangedEventHandler( OnVesselAuxiliaryTypePropertyChanged ), "VesselAuxiliaryType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInsuranceClaimRelations.VesselAuxiliaryTypeEntityUsingAuxCodeTypeStatic, true, signalRelatedEntity, "InsuranceClaims", resetFKFields, new int[] { (int)InsuranceClaimFieldIndex.AuxCodeType } );
			_vesselAuxiliaryType = null;
		}
		
		/// <summary> setups the sync logic for member _vesselAuxiliaryType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAuxiliaryType(IEntityCore relatedEntity)
		{
			// Assigning the instance already held is a no-op, so no detach and re-attach takes
			// place.
			if(_vesselAuxiliaryType==relatedEntity)
			{
				return;
			}
			// The old auxiliary type is detached, with a signal to it and an AuxCodeType reset,
			// before the new instance is stored.
			DesetupSyncVesselAuxiliaryType(true, true);
			_vesselAuxiliaryType = (VesselAuxiliaryTypeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vesselAuxiliaryType, new PropertyChangedEventHandler( OnVesselAuxiliaryTypePropertyChanged ), "VesselAuxiliaryType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInsuranceClaimRelations.VesselAuxiliaryTypeEntityUsingAuxCodeTypeStatic, true, new string[] { } );
		}
		
		
		/// <summary>Handles property changed events of related entity VesselAuxiliaryType. These events are propagated to event subscribers of this entity</summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Event arguments</param>
		private void OnVesselAuxiliaryTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InsuranceClaimEntity</param>
		/// <param name="fields">Fields of this entity</param>		
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields that are passed in are used as given. Only a null argument leads to a fresh
			// set of fields.
			base.Fields = fields ?? CreateFields();
			this.Validator = validator;
			this.InitClassMembers();
			OnInitialized();
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Vessaccomp' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessaccomp { 
			get
			{
				// Index zero relies on GetRelationsForField returning exactly one relation for
				// "Vessaccomp". An unknown name returns an empty collection.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VessaccompEntityFactory))), (IEntityRelation)GetRelationsForField("Vessaccomp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VessaccompEntity, 0, null, null, null, null, "Vessaccomp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'VesselAuxiliaryType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAuxiliaryType { 
			get
			{
				// The same single-relation rule applies to "VesselAuxiliaryType".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAuxiliaryTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAuxiliaryType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAuxiliaryTypeEntity, 0, null, null, null, null, "VesselAuxiliaryType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

	/// <summary>Gets the custom properties hashtable per field of this entity type</summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Code generated item several related elements in a single chain")]
	[Browsable(false), XmlIgnore]
	protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
	{
		get { return FieldsCustomProperties;}
	}

		/// <summary>The AuxCodeType property of the Entity InsuranceClaim<br/><br/></summary>
		 public virtual System.String AuxCodeType
		{ 
			get { return (System.String)GetValue((int)InsuranceClaimFieldIndex.AuxCodeType, true); } 
			set	{ SetValue((int)InsuranceClaimFieldIndex.AuxCodeType, value); }		}

		/// <summary>The ClmDesc property of the Entity InsuranceClaim<br/><br/></summary>
		 public virtual System.String ClmDesc
		{ 
			get { return (System.String)GetValue((int)InsuranceClaimFieldIndex.ClmDesc, true); } 
			set	{ SetValue((int)InsuranceClaimFieldIndex.ClmDesc, value); }		}

		/// <summary>The ClmId property of the Entity InsuranceClaim<br/><br/></summary>
		 public virtual System.String ClmId
		{ 
			get { return (System.String)GetValue((int)InsuranceClaimFieldIndex.ClmId, true); } 
			set	{ SetValue((int)InsuranceClaimFieldIndex.ClmId, value); }		}

		/// <summary>The ClmLocation property of the Entity InsuranceClaim<br/><br/></summary>
		 public virtual System.String ClmLocation
		{ 
			get { return (System.String)GetValue((int)InsuranceClaimFieldIndex.ClmLocation, true); } 
			set	{ SetValue((int)InsuranceClaimFieldIndex.ClmLocation, value); }		}

		/// <summary>The ClmNotes property of the Entity InsuranceClaim<br/><br/></summary>
		 public virtual System.String ClmNotes
		{ 
			get { return (System.String)GetValue((int)InsuranceClaimFieldIndex.ClmNotes, true); } 
			set	{ SetValue((int)InsuranceClaimFieldIndex.ClmNotes, value); }		}

		/// <summary>The ClmPublic property of the Entity InsuranceClaim<br/><br/></summary>
		 public virtual System.Nullable<System.Byte> ClmPublic
		{ 
			get { return (System.Nullable<System.Byte>)GetValue((int)InsuranceClaimFieldIndex.ClmPublic, false); } 
			set	{ SetValue((int)InsuranceClaimFieldIndex.ClmPublic, value); }		}

		/// <summary>The ClmShortCode property of the Entity InsuranceClaim<br/><br/></summary>
		 public virtual System.String ClmShortCode
		{ 
			get { return (System.String)GetValue((int)InsuranceClaimFieldIndex.ClmShortCode, true); } 
			set	{ SetValue((int)InsuranceClaimFieldIndex.ClmShortCode, value); }		}

		/// <summary>The ClmUpdatedBy property of the Entity InsuranceClaim<br/><br/></summary>
		 public virtual System.String ClmUpdatedBy
		{ 
			get { return (System.String)GetValue((int)InsuranceClaimFieldIndex.ClmUpdatedBy, true); } 
			set	{ SetValue((int)InsuranceClaimFieldIndex.ClmUpdatedBy, value); }		}

		/// <summary>The ClmUpdatedOn property of the Entity InsuranceClaim<br/><br/></summary>
		 public virtual System.DateTime ClmUpdatedOn
		{ 
			get { return (System.DateTime)GetValue((int)InsuranceClaimFieldIndex.ClmUpdatedOn, true); } 
			set	{ SetValue((int)InsuranceClaimFieldIndex.ClmUpdatedOn, value); }		}

		/// <summary>The ClmVesShortCode property of the Entity InsuranceClaim<br/><br/></summary>
		 public virtual System.String ClmVesShortCode
		{ 
			get { return (System.String)GetValue((int)InsuranceClaimFieldIndex.ClmVesShortCode, true); } 
			set	{ SetValue((int)InsuranceClaimFieldIndex.ClmVesShortCode, value); }		}

		/// <summary>The Rowguid property of the Entity InsuranceClaim<br/><br/></summary>
		 public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)InsuranceClaimFieldIndex.Rowguid, true); } 
			set	{ SetValue((int)InsuranceClaimFieldIndex.Rowguid, value); }		}
		
		/// <summary>Gets / sets related entity of type 'VessaccompEntity' which has a m:1 relation with this entity.</summary>
		[Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VessaccompEntity Vessaccomp
		{
			get { return _vessaccomp; }
			set
			{
				// During deserialization the sync is set up directly, not through the navigator
				// setter, while the graph is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncVessaccomp(value);
				}
				else
				{
					// Outside deserialization the navigator setter handles the relation.
					// "InsuranceClaim" names the member on the Vessaccomp side.
					SetSingleRelatedEntityNavigator(value, "InsuranceClaim", "Vessaccomp", _vessaccomp, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselAuxiliaryTypeEntity' which has a m:1 relation with this entity.</summary>
		[Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselAuxiliaryTypeEntity VesselAuxiliaryType
		{
			get { return _vesselAuxiliaryType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselAuxiliaryType(value);
				}
				else
				{
					// Here the member named on the VesselAuxiliaryType side is "InsuranceClaims".
					SetSingleRelatedEntityNavigator(value, "InsuranceClaims", "VesselAuxiliaryType", _vesselAuxiliaryType, true); 
				}
			}
		}

	/// <summary>Returns the value of the custom property hashtable for the property with the name passed</summary>
	[Browsable(false), XmlIgnore]
	protected override Dictionary<string, string> CustomPropertiesOfType {
		get { return CustomProperties;}
	}

	/// <summary>Gets the custom properties hashtable per field of this entity type. The data is read only and is set up in a static constructor. </summary>
	public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
	{
		get { return _fieldsCustomProperties; }
	}

	/// <summary>This property returns the corresponding Relations object(s) that exist for navigations starting from this entity object type</summary>
	public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.InsuranceClaimRelations Relations {	get {	return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InsuranceClaimRelations();	} }

	/// <summary>Gets the custom properties hashtable of this entity</summary>
	public static Dictionary<string, string> CustomProperties 	{ get { return _customProperties;} }

	/// <summary>Called when the entity has been initialized.</summary>
	protected override void OnInitialized()
	{
		base.OnInitialized();
	}

	#region Custom Entity code

	/// <summary>
	/// Occurs when [validation changed].
	/// </summary>
	public event EventHandler ValidationChanged;

	/// <summary>
	/// True if valid
	/// </summary>
	public bool IsValidEntity
	{
		get { return _isValid; }
		set
		{
			// ValidationChanged fires only when the value actually flips, not on every assignment.
			if (_isValid != value)
			{
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
	}

	private bool _isValid;
	
	/// <summary>
	/// Validates this instance.
	/// </summary>
	/// <returns></returns> 
	public bool ValidateThis()
	{
		foreach (var rule in this._validationRules)
		{
			// A rule returns null or an empty string when it passes. Any other text becomes the
			// error for the field named by the rule's key.
			var result = rule.Value();
			if (!string.IsNullOrEmpty(result))
			{
				this.SetEntityFieldError(rule.Key, result, false);
				// Raising a change for the field lets bound views pick up the new error text.
				this.OnPropertyChanged(rule.Key);
			}
		}

		// The entity counts as valid only when no field errors remain at all. That includes errors
		// set through SetRelatedEntityFieldError, because this method never clears earlier errors.
		this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
		return this.IsValidEntity;
	}

	/// <summary>
	/// Sets the audit fields.
	/// </summary>	
	private void SetAuditFields()
	{
		var identity  = ServiceLocator.Current.GetInstance<IContextUserService>();

		foreach (var field in this.Fields.GetFieldNames())
		{
			// Fields ending in CreatedBy or CreatedOn are stamped only on insert, while fields
			// ending in UpdatedBy or UpdatedOn are stamped on every save. Matching is by name
			// suffix, so ClmUpdatedBy and ClmUpdatedOn match. This entity has no Created fields,
			// so those branches find nothing.
			if (this.IsNew)
			{
				if (field.EndsWith("CreatedBy"))
				{					
					// When the current user has no UserId, the field keeps whatever value it
					// already holds.
					if(identity.GetCurrentUser().UserId != null )
						this.Fields[field].CurrentValue = identity.GetCurrentUser().UserId;
				}

				if (field.EndsWith("CreatedOn"))
				{
					// This uses local server time, not UTC.
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
			
			if (field.EndsWith("UpdatedBy"))
			{
				if(identity.GetCurrentUser().UserId != null )
					this.Fields[field].CurrentValue = identity.GetCurrentUser().UserId;
			}
			if (field.EndsWith("UpdatedOn"))
			{
				// ClmUpdatedOn is overwritten on every save unless auditing is bypassed.
				this.Fields[field].CurrentValue = DateTime.Now;
			}
		}
	}

	/// <summary>
	/// Gets or sets a value indicating whether [by pass auto audting].
	/// </summary>
	/// <value>
	/// <c>true</c> if [by pass auto audting]; otherwise, <c>false</c>.
	/// </value>
	public bool ByPassAutoAuditing { get; set; }
	
	/// <summary>
	/// Called when [before entity save].
	/// </summary>
	protected override void OnBeforeEntitySave()
	{        
		base.OnBeforeEntitySave();

		// Audit values are stamped before validation, so the rules see the final UpdatedBy and
		// UpdatedOn values. Setting ByPassAutoAuditing skips this, and the caller's values are
		// kept.
		if(!this.ByPassAutoAuditing)
			this.SetAuditFields();

		// do the client validation
		if (!this.ValidateThis())
		{
			// The message lists each field error on its own line. For example, two failing fields
			// give a header followed by two lines.
			StringBuilder error = new StringBuilder();
			if (this.DataErrorInfoErrorsPerField != null)
			{
				foreach (var entityFieldError in this.DataErrorInfoErrorsPerField)
				{
					error.Append(Environment.NewLine);
					error.Append(entityFieldError.Value);
				}
			}
			
			// Throwing here stops the save. Because key generation comes after this point, a save
			// that fails validation never asks for a primary key.
			throw new ORMEntityValidationException(
				"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + error.ToString(), this);
		}

		if (this.IsNew)
		{
			// Set primary key 
			if (this.PrimaryKeyFields.Count == 1)
			{
				if (this.PrimaryKeyFields[0].DataType == typeof (System.String))
				{
					// only when no key value was set beforehand
					if(this.PrimaryKeyFields[0].CurrentValue == null)
					{
						var svc = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses the standard identifier.
						// If it does not, the key stays null.
						if (svc.IsEvraToStandardIdentifier(this))
						{
							var guid = svc.GeneratePrimaryKey(this);
                            this.PrimaryKeyFields[0].CurrentValue = guid;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Sets the related entity field error.
	/// </summary>
	/// <param name="fieldname">The fieldname.</param>
	/// <param name="result">The result.</param>
	public void SetRelatedEntityFieldError(string fieldname, string result)
	{
		// An error raised for a related entity is stored under the given field name. Because
		// ValidateThis does not clear errors, it keeps the entity invalid at the next validation.
		this.SetEntityFieldError(fieldname, result, false);
		this.OnPropertyChanged(fieldname);
	}

	#endregion
}
}
