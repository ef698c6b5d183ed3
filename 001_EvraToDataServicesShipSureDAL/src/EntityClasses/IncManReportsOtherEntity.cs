using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'IncManReportsOther'.<br/><br/></summary>
	[Serializable]
	public class IncManReportsOtherEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Member Declarations
		private bool	_isValid;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static IncManReportsOtherEntity()
		{
			// Runs once per AppDomain, before the first instance or static member use. Afterwards
			// every instance shares these dictionaries.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>The validation rules of this entity, keyed by field name.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		public IncManReportsOtherEntity():base("IncManReportsOtherEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object. The new entity will use this object as its Fields object. This way, you can create 
		/// entity objects with predefined field states.</param> 
		public IncManReportsOtherEntity(IEntityFields2 fields):base("IncManReportsOtherEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The validator object for this IncManReportsOtherEntity</param> 
		public IncManReportsOtherEntity(IValidator validator):base("IncManReportsOtherEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="imwId">PK value for IncManReportsOther which data should be fetched into this IncManReportsOther object</param>
		public IncManReportsOtherEntity(System.String imwId):base("IncManReportsOtherEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after setup, so it is marked as a changed field. Nothing is
			// fetched here; the object only holds the key value.
			this.ImwId = imwId;
		}

		/// <summary>CTor</summary>
		/// <param name="imwId">PK value for IncManReportsOther which data should be fetched into this IncManReportsOther object</param>
		/// <param name="validator">The custom validator object for this IncManReportsOtherEntity</param> 
		public IncManReportsOtherEntity(System.String imwId, IValidator validator):base("IncManReportsOtherEntity")
		{
			InitClassEmpty(validator, null);
			this.ImwId = imwId;
		}

		/// <summary>Protected constructor for deserialization.</summary> 
		/// <param name="info">Serialization info object.</param> 
		/// <param name="context">Serialization context object.</param> 
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected IncManReportsOtherEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization, fixup is skipped because that path restores the fields
			// itself. Any other mode needs the field info provider to rebuild field metadata after
			// deserializing.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>This method should be called from the inheriting class when overriding SetRelatedEntityProperty()</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// No relations are mapped, so every name falls to the default case and is passed on to
			// the base handler.
			string toReturn = propertyName;
			switch(propertyName)
			{
				default:
					break;
			}
			base.OnSetRelatedEntityProperty(propertyName, entity);
		}
		
		/// <summary>Gets the relations of this entity, with the entity with the name specified.</summary>
		/// <param name="fieldName">Name of the field which points to the entity to get the relations for.</param>
		/// <returns>ReadOnly collection with relations.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity, with the entity with the name specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>ReadOnly collection with relations.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// No relations are mapped, so an empty collection is returned for any field name.
			RelationCollection relations = new RelationCollection();
			string toReturn = fieldName;
			switch(fieldName)
			{
				default:
					break;
			}
			return relations;
		}

		/// <summary>Determines whether the related entity of type 'propertyName' has to be put in the OneToOneRelatedEntities or SingleUseOneToOneRelatedEntities collection or not.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if one to one, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneToOnes = 0;
			string toReturn = propertyName;
			if(toReturn != null)
			{
			}
			// No one-to-one relations exist here, so the answer comes from the base class alone.
			return ((numberOfOneToOnes > 0) || base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>This method should be called from the inheriting class when overriding SetRelatedEntityProperty()</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which hierarchy has to be updated</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			string toSet = fieldName;
			switch(toSet)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which hierarchy has to be updated</param>
		/// <param name="signalRelatedEntityManyToOne">Defines the outcome of the opposite related entity has to be Many-to-One. In that case, set it always to true</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			string toUnset = fieldName;
			switch(toUnset)
			{
				default:
					break;
			}
		}

		/// <summary>Collects the instances of entities it takes part in navigation with which are stored in this entity, in the collection passed. </summary>
		/// <returns>A collection with entity instances depending on this entity and should be persisted before this entity
		/// is saved.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Returns an empty list because no related entities have to be saved before this one.
			List<IEntity2>	depEntities = new List<IEntity2>();
			return depEntities;
		}
		
		/// <summary>Collects the instances of entities it takes part in navigation with which are stored in this entity, in the collection passed. </summary>
		/// <returns>A collection with entity instances depending on this entity and should be persisted after this entity
		/// is saved.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2>	depEntities = new List<IEntity2>();
			return depEntities;
		}

		/// <summary>Collects all MemberEntityCollections of this instance which isn't persisted by a relation already. </summary>
		/// <returns>A collection with entitycollections which each of them represent a collection of member entities 
		/// which are persisted after this entity is.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2>	toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Gets the xml of the properties marked to be serialized single, and their underlying objects.</summary>
		/// <param name="info">Serialization info object.</param>
		/// <param name="context">Serialization context object.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The branch is empty because this entity has no related members to write. Only the
			// base data is serialized.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}
		

		/// <summary>Gets all relations of this entity</summary>
		/// <returns>Collection with all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new IncManReportsOtherRelations().GetAllRelations();
		}
		
		/// <summary>Creates entity fields object for this entity.</summary>
		/// <returns>Created entity fields object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(IncManReportsOtherEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue for lazy / eventual loading using the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the queue of collections for the collections which have to be lazy / eventual loaded.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has datagraph changes recursively</summary>
		/// <returns>true if there are datagraph changes, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// No member collections are defined, so only the base class can report populated
			// collections.
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Determines whether this entity has datagraph changes recursively</summary>
		/// <param name="requiredQueue">Owner is required</param>
		/// <returns>true if there are datagraph changes, false otherwise</returns>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets the relationship and properties data for this entity.</summary>
		/// <returns> A Dictionary than contains IRelationType and string elements with the relationships and properties data</returns>
		protected override Dictionary<string,object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}


				
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Entity-level custom properties stay empty. Each field listed below gets its own
			// empty table so lookups by field name find an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each Add throws on a duplicate name, so every field name may appear only once in
			// this list.
			_fieldsCustomProperties.Add("EfhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImwDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImwNationality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImwRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImwRefNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImwUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImwUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImwWitness", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this IncManReportsOtherEntity</param>
		/// <param name="fields">Fields of this entity</param> 
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Passing null fields creates a fresh field set. A supplied set is used as is, so its
			// values and change states carry over.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are set up only after Fields and Validator are assigned, so dependency
			// injection and OnInitClassMembersComplete can already use them.
			InitClassMembers();
			OnInitialized();
		}

		///<summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static IncManReportsOtherRelations Relations
		{
			// Every read returns a new relations object; nothing is cached.
			get	{ return new IncManReportsOtherRelations(); }
		}







		/// <summary>Gets the custom properties hashtable of this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// Callers receive the shared static dictionary itself, so a change made through it
			// affects every instance.
			get	{ return _customProperties;}
		}

		/// <summary>Gets the custom properties hashtable of this element type.</summary>
		/// <remarks>This method is used for specific scenarios, for example ORM.designer databinding, which has to detect the custom properties declared
		/// in an entity class. Is ment for read access to the hashtable, not for modification.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get	{ return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtables of the fields of this entity type</summary>
		/// <remarks>This method is used for specific scenarios, for example ORM.designer databinding, which has to detect the custom properties declared
		/// in an entity class. Is ment for read access to the hashtables, not for modification.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}













	
	
		/// <summary> The EfhId property of the Entity #EntityName<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManReportsOther"."EfhId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 30, 0, 60.<br/>
		/// Table field behavior characteristics (is nullable, is time stamp, is 
		/// identity, is generator, is updatable): True, False, False, False, True<br/></remarks>
		public virtual System.String EfhId
		{
			get { return (System.String)GetValue((int)IncManReportsOtherFieldIndex.EfhId, true); }
			set { SetValue((int)IncManReportsOtherFieldIndex.EfhId, value); }
		}
	
		/// <summary> The ImdId property of the Entity #EntityName<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManReportsOther"."ImdId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 30, 0, 60.<br/>
		/// Table field behavior characteristics (is nullable, is time stamp, is 
		/// identity, is generator, is updatable): True, False, False, False, True<br/></remarks>
		public virtual System.String ImdId
		{
			get { return (System.String)GetValue((int)IncManReportsOtherFieldIndex.ImdId, true); }
			set { SetValue((int)IncManReportsOtherFieldIndex.ImdId, value); }
		}
	
		/// <summary> The ImrId property of the Entity #EntityName<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManReportsOther"."ImrId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 30, 0, 60.<br/>
		/// Table field behavior characteristics (is nullable, is time stamp, is 
		/// identity, is generator, is updatable): True, False, False, False, True<br/></remarks>
		public virtual System.String ImrId
		{
			get { return (System.String)GetValue((int)IncManReportsOtherFieldIndex.ImrId, true); }
			set { SetValue((int)IncManReportsOtherFieldIndex.ImrId, value); }
		}
	
		/// <summary> The ImwDeleted property of the Entity #EntityName<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManReportsOther"."ImwDeleted".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is time stamp, is 
		/// identity, is generator, is updatable): False, False, False, False, True<br/></remarks>
		public virtual System.Boolean ImwDeleted
		{
			// The column is not nullable, so the cast assumes a value is present. A new entity
			// holds a default value here until one is set.
			get { return (System.Boolean)GetValue((int)IncManReportsOtherFieldIndex.ImwDeleted, true); }
			set { SetValue((int)IncManReportsOtherFieldIndex.ImwDeleted, value); }
		}
	
		/// <summary> The ImwId property of the Entity #EntityName<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManReportsOther"."ImwId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 30, 0, 60.<br/>
		/// Table field behavior characteristics (is nullable, is time stamp, is 
		/// identity, is generator, is updatable): False, False, False, False, True<br/></remarks>
		public virtual System.String ImwId
		{
			get { return (System.String)GetValue((int)IncManReportsOtherFieldIndex.ImwId, true); }
			set { SetValue((int)IncManReportsOtherFieldIndex.ImwId, value); }
		}
	
		/// <summary> The ImwNationality property of the Entity #EntityName<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManReportsOther"."ImwNationality".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 30, 0, 60.<br/>
		/// Table field behavior characteristics (is nullable, is time stamp, is 
		/// identity, is generator, is updatable): True, False, False, False, True<br/></remarks>
		public virtual System.String ImwNationality
		{
			get { return (System.String)GetValue((int)IncManReportsOtherFieldIndex.ImwNationality, true); }
			set { SetValue((int)IncManReportsOtherFieldIndex.ImwNationality, value); }
		}
	
		/// <summary> The ImwRank property of the Entity #EntityName<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManReportsOther"."ImwRank".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 100, 0, 200.<br/>
		/// Table field behavior characteristics (is nullable, is time stamp, is 
		/// identity, is generator, is updatable): False, False, False, False, True<br/></remarks>
		public virtual System.String ImwRank
		{
			get { return (System.String)GetValue((int)IncManReportsOtherFieldIndex.ImwRank, true); }
			set { SetValue((int)IncManReportsOtherFieldIndex.ImwRank, value); }
		}
	
		/// <summary> The ImwRefNo property of the Entity #EntityName<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManReportsOther"."ImwRefNo".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 200, 0, 400.<br/>
		/// Table field behavior characteristics (is nullable, is time stamp, is 
		/// identity, is generator, is updatable): False, False, False, False, True<br/></remarks>
		public virtual System.String ImwRefNo
		{
			get { return (System.String)GetValue((int)IncManReportsOtherFieldIndex.ImwRefNo, true); }
			set { SetValue((int)IncManReportsOtherFieldIndex.ImwRefNo, value); }
		}
	
		/// <summary> The ImwUpdatedBy property of the Entity #EntityName<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManReportsOther"."ImwUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 30, 0, 60.<br/>
		/// Table field behavior characteristics (is nullable, is time stamp, is 
		/// identity, is generator, is updatable): False, False, False, False, True<br/></remarks>
		public virtual System.String ImwUpdatedBy
		{
			get { return (System.String)GetValue((int)IncManReportsOtherFieldIndex.ImwUpdatedBy, true); }
			set { SetValue((int)IncManReportsOtherFieldIndex.ImwUpdatedBy, value); }
		}
	
		/// <summary> The ImwUpdatedOn property of the Entity #EntityName<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManReportsOther"."ImwUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is time stamp, is 
		/// identity, is generator, is updatable): True, False, False, False, True<br/></remarks>
		public virtual System.Nullable<System.DateTime> ImwUpdatedOn
		{
			// False asks for the stored value without substituting a default. Null stays null,
			// which the nullable type requires.
			get { return (System.Nullable<System.DateTime>)GetValue((int)IncManReportsOtherFieldIndex.ImwUpdatedOn, false); }
			set	{ SetValue((int)IncManReportsOtherFieldIndex.ImwUpdatedOn, value); }
		}
	
		/// <summary> The ImwWitness property of the Entity #EntityName<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManReportsOther"."ImwWitness".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 500, 0, 1000.<br/>
		/// Table field behavior characteristics (is nullable, is time stamp, is 
		/// identity, is generator, is updatable): True, False, False, False, True<br/></remarks>
		public virtual System.String ImwWitness
		{
			get { return (System.String)GetValue((int)IncManReportsOtherFieldIndex.ImwWitness, true); }
			set { SetValue((int)IncManReportsOtherFieldIndex.ImwWitness, value); }
		}
	
		/// <summary> The Rowguid property of the Entity #EntityName<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManReportsOther"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is time stamp, is 
		/// identity, is generator, is updatable): True, False, False, False, True<br/></remarks>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			// As with ImwUpdatedOn, reading without a default keeps a null guid null instead of
			// Guid.Empty.
			get { return (System.Nullable<System.Guid>)GetValue((int)IncManReportsOtherFieldIndex.Rowguid, false); }
			set	{ SetValue((int)IncManReportsOtherFieldIndex.Rowguid, value); }
		}



		/// <summary>Returns None, this entity is not part of an inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Returns false, this entity has no super-types, it isn't a subtype (of type 'TargetPerEntity'), or has an recursive inheritance (accross inheritance types).</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		/// <summary>Returns 1043, which is the Type Value of the entity mapped on the self-servicing inheritance information.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This fixed number identifies the entity type to the framework. It must not clash
			// with the value used by any other entity.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportsOtherEntity; }
		}




		/// <summary>Called when the initialization of this entity has completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Occurs when this entity's valid state changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// The setter raises ValidationChanged only when the value actually flips. Setting the same
		/// value again does nothing and raises no event.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					// The handler is read twice, so a subscriber removed on another thread between
					// the check and the call could leave it null.
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>Method for performing validation checks on all rules. The return value indicates whether the entity is valid.</summary>
		public bool ValidateThis()
		{
			// Rules only add errors; a rule that passes does not clear an older error on its
			// field. With no rules registered, the loop does nothing and the result depends only
			// on the existing errors.
			foreach (var rule in _validationRules)
			{
				string ruleResult = rule.Value();
				// A rule reports failure by returning a non-empty message. Null or an empty string
				// means the field passed.
				if (!string.IsNullOrEmpty(ruleResult))
				{
					// The third argument is false, so the error is added without the field being
					// cleared first. OnPropertyChanged then lets bound views show the new error.
					this.SetEntityFieldError(rule.Key, ruleResult, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

            // Validity is decided by the field error collection, not only by the rules run just
            // above. An error left from an earlier call or from SetRelatedEntityFieldError keeps
            // the entity invalid even when every rule now passes. A null collection counts as
            // valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, so this works on any entity's field set. For this
		/// entity only ImwUpdatedBy and ImwUpdatedOn match; it has no CreatedBy or CreatedOn field.
		/// Each call asks the service locator for IContextUserService, so one must be registered
		/// before any save.
		/// </summary>
		private void SetAuditFields()
		{
            var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach(var fieldName in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // The user is looked up twice, once for the null check and once for the
                        // value. When UserId is null, the field keeps its previous value instead
                        // of being cleared.
                        if (currentUserService.GetCurrentUser().UserId != null) this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }

                    // DateTime.Now is local server time, not UTC. Each matching field gets its own
                    // reading, so created and updated times can differ by a few ticks.
                    if (fieldName.EndsWith("CreatedOn")) this.Fields[fieldName].CurrentValue = System.DateTime.Now;
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    // This runs on every save, new or existing. A save of an existing record with
                    // a null UserId leaves the old updater in place while UpdatedOn still moves
                    // forward.
                    if (currentUserService.GetCurrentUser().UserId != null) this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                }

                if (fieldName.EndsWith("UpdatedOn")) this.Fields[fieldName].CurrentValue = System.DateTime.Now;
            }
		}

        /// <summary>
        /// If false, then the SetAuditFields() method will automatically update the audit fields with current user details, before the entity is saved
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        
        /// <summary>
        /// Override of OnBeforeEntitySave, which is called when the CommonDaoBase.GenericSave() method is called.
        /// In here all auditable fields are automatically set to persist the relevant user credentials and date of creation/update
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, so any changes it makes to fields are stamped and
            // validated below.
            base.OnBeforeEntitySave();

            // The flag is cleared by default, so auditing runs unless a caller sets it. When set,
            // the audit fields are saved exactly as the caller left them.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit stamp, so UpdatedBy and UpdatedOn already hold their
            // new values when the rules are checked. Any failure throws before a primary key is
            // generated, so an invalid new entity never takes a key.
            if (!ValidateThis())
            {
                StringBuilder errorMessage = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(error.Value);
                    }
                }

                // The message lists one error per line. Each error is taken from
                // DataErrorInfoErrorsPerField, which can also hold errors set earlier through
                // SetRelatedEntityFieldError. The exception carries this entity so the caller can
                // inspect it.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
            }

            // A key is generated only for a new entity whose single primary key is a string and is
            // still null. Composite keys, non-string keys and keys already set by the caller,
            // including an empty string, are left unchanged.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier. If it says no, the key stays null and the save goes on
                            // without one.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string generatedKey = pkGenerator.GeneratePrimaryKey(this);

                                this.PrimaryKeyFields[0].CurrentValue = generatedKey;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This records an error that comes from outside the rule set, such as a check on a related
        /// record. It stays in the error collection, so the next ValidateThis and save will also
        /// fail until the error is cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
	}
}
