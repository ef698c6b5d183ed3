using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MaintainerHazard'.<br /><br /></summary>
	[Serializable]
	public class MaintainerHazardEntity : CommonEntityBase
	{
		#region Class Member Declarations

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#endregion

		#region Static CTor for customproperty hashtables

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static MaintainerHazardEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		#endregion

		#region Validation rules support for binding framework

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion

		/// <summary> CTor</summary>
		public MaintainerHazardEntity():base("MaintainerHazardEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MaintainerHazardEntity(IEntityFields2 fields):base("MaintainerHazardEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MaintainerHazardEntity</param>
		public MaintainerHazardEntity(IValidator validator):base("MaintainerHazardEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="mrhId">PK value for MaintainerHazard which data should be fetched into this MaintainerHazard object</param>
		public MaintainerHazardEntity(System.String mrhId):base("MaintainerHazardEntity")
		{
			InitClassEmpty(null, null);
			MrhId = mrhId;
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MaintainerHazardEntity</param>
		/// <param name="mrhId">PK value for MaintainerHazard which data should be fetched into this MaintainerHazard object</param>
		public MaintainerHazardEntity(System.String mrhId, IValidator validator):base("MaintainerHazardEntity")
		{
			InitClassEmpty(validator, null);
			MrhId = mrhId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"> The serialization info.</param>
		/// <param name="context"> The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MaintainerHazardEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Will be called when an entity is set to be the related entity of this Entity instance.<br /><br />Will search for navigator-properties which point to this type and assign it the value in full-duplex releations.</summary>
		/// <param name="propertyName">Name of property of the enum value which is to assign</param>
		/// <param name="entity"> entity to assign as related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for field. Used by the dataaccess adapter from the child entities to get their relations without going through an emum factory.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A RelationCollection with the relations for the specified field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field. Used by the dataaccess adapter from the child entities to get their relations without going through an emum factory.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A RelationCollection with the relations for the specified field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			
			switch(fieldName)
			{
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the relation is one way, it will be set accordingly in the direction.</summary>
		/// <param name="propertyName">Name of the property to examine</param>
		/// <returns>True if the relation is one way, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
				case null:
					return (numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapping onto the related entity's property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Unsets the related entity property which points to the entity specified by relatedEntity.
		/// If the property is a collection, it will remove the entity from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapping onto the related entity's property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity depends on (are in a m:1 or 1:1 where the PK entity depends on the current entity). For example OrderEntity would return CustomerEntity.It will also traverse
		/// entities further down the hierarchy, so the entity this entity references could have other entities it has to reference as well, those entities are also
		/// included.</summary>
		/// <returns>A List of IEntity2 entities which have to be persisted to complete this entity's graph.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which depend on the current entity (are in a 1:1 where the PK entity depends on the current entity, or in a 1:n). For example OrderEntity would return
		/// all OrderDetailsEntity objecst which are related to it. It will also traverse
		/// entities further down the hierarchy, so the entity this entity references could have other entities it has to reference as well, those entities are also
		/// included.</summary>
		/// <returns>A List of IEntity2 entities which have to be persisted to complete this entity's graph.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all the EntityCollections this instance references and is responsible for saving.</summary>
		/// <returns>A list of all the EntityCollections this instance references.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		

		#region Custom Serialization logic

		#if !CF // No GetObjectData in CF
		/// <summary>Adds custom serialization relevant data to the SerializationInfo data.</summary>
		/// <param name="context">Serialization context</param>
		/// <param name="info">Serialization info to add to</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// No member variables besides the database fields have to be serialized.
			}
			base.GetObjectData(info, context);
		}
		#endif

		#endregion

		#region Included Code

		#endregion

		/// <summary>Gets an array which represents all equal relations, in terms of am EntityClass, for this MaintainerHazard. The array is ordered in the same way as the Enum items are ordered</summary>
		/// <returns>An IEntityRelation[] with all relations. They are reference equal to the ones returned by the RelationFactory</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MaintainerHazardRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new DAO instance so we can use an EntityFactory for this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MaintainerHazardEntityFactory));
		}

#if !CF
		/// <summary>Adds the member entity collections queue to transfer the related entities of this entity to the specified queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
#endif

#if !CF
		/// <summary>Gets the member entity collections queue from the specified queue to populate any entity collections of this instance</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);

		}
#endif

		/// <summary>Returns true if this entity has populated member entity collections or there are populated member collections present in the child entities of this Entity</summary>
		/// <returns>True if this instance or child entities have populated member collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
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
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}
		
		/// <summary>Initializes the class members, is used by the entity constructor.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the hashtables for the custom properties. This method is only called once per application domain.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();

			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MraId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrhActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrhConsequences", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrhControls", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrhCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrhCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrhDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrhDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrhInitialLikelihood", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrhInitialSeverity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrhIsAdditionalHazard", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrhLikelihood", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrhNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrhSeverity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrhSourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrhUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrhUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RagId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RghId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdSource", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MaintainerHazardEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static MaintainerHazardRelations Relations
		{
			get { return new MaintainerHazardRelations(); }
		}

		#endregion

		#region Custom Property Hashtable Setup

		/// <summary>Static accessor to retrieve the hashtable for the CustomProperties of this entity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return MaintainerHazardEntity.CustomProperties; }
		}

		/// <summary>Static accessor to retrieve the hashtable for the FieldsCustomProperties of this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		
		/// <summary>Contains custom properties of the fields of this object. Usable for in-memory filtering.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return MaintainerHazardEntity.FieldsCustomProperties; }
		}
		#endregion

		
		#region Class Property Declarations

		/// <summary>Gets / sets value for field 'MraId'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerHazard"."MraId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String MraId
		{
			get { return (System.String)GetValue((int)MaintainerHazardFieldIndex.MraId, true); }
			set	{ SetValue((int)MaintainerHazardFieldIndex.MraId, value); }
		}
		/// <summary>Gets / sets value for field 'MrhActive'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerHazard"."MrhActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean MrhActive
		{
			get { return (System.Boolean)GetValue((int)MaintainerHazardFieldIndex.MrhActive, true); }
			set	{ SetValue((int)MaintainerHazardFieldIndex.MrhActive, value); }
		}
		/// <summary>Gets / sets value for field 'MrhConsequences'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerHazard"."MrhConsequences".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String MrhConsequences
		{
			get { return (System.String)GetValue((int)MaintainerHazardFieldIndex.MrhConsequences, true); }
			set	{ SetValue((int)MaintainerHazardFieldIndex.MrhConsequences, value); }
		}
		/// <summary>Gets / sets value for field 'MrhControls'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerHazard"."MrhControls".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String MrhControls
		{
			get { return (System.String)GetValue((int)MaintainerHazardFieldIndex.MrhControls, true); }
			set	{ SetValue((int)MaintainerHazardFieldIndex.MrhControls, value); }
		}
		/// <summary>Gets / sets value for field 'MrhCreatedBy'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerHazard"."MrhCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String MrhCreatedBy
		{
			get { return (System.String)GetValue((int)MaintainerHazardFieldIndex.MrhCreatedBy, true); }
			set	{ SetValue((int)MaintainerHazardFieldIndex.MrhCreatedBy, value); }
		}
		/// <summary>Gets / sets value for field 'MrhCreatedOn'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerHazard"."MrhCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime MrhCreatedOn
		{
			get { return (System.DateTime)GetValue((int)MaintainerHazardFieldIndex.MrhCreatedOn, true); }
			set	{ SetValue((int)MaintainerHazardFieldIndex.MrhCreatedOn, value); }
		}
		/// <summary>Gets / sets value for field 'MrhDeleted'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerHazard"."MrhDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean MrhDeleted
		{
			get { return (System.Boolean)GetValue((int)MaintainerHazardFieldIndex.MrhDeleted, true); }
			set	{ SetValue((int)MaintainerHazardFieldIndex.MrhDeleted, value); }
		}
		/// <summary>Gets / sets value for field 'MrhDescription'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerHazard"."MrhDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String MrhDescription
		{
			get { return (System.String)GetValue((int)MaintainerHazardFieldIndex.MrhDescription, true); }
			set	{ SetValue((int)MaintainerHazardFieldIndex.MrhDescription, value); }
		}
		/// <summary>Gets / sets value for field 'MrhId'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerHazard"."MrhId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String MrhId
		{
			get { return (System.String)GetValue((int)MaintainerHazardFieldIndex.MrhId, true); }
			set	{ SetValue((int)MaintainerHazardFieldIndex.MrhId, value); }
		}
		/// <summary>Gets / sets value for field 'MrhInitialLikelihood'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerHazard"."MrhInitialLikelihood".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String MrhInitialLikelihood
		{
			get { return (System.String)GetValue((int)MaintainerHazardFieldIndex.MrhInitialLikelihood, true); }
			set	{ SetValue((int)MaintainerHazardFieldIndex.MrhInitialLikelihood, value); }
		}
		/// <summary>Gets / sets value for field 'MrhInitialSeverity'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerHazard"."MrhInitialSeverity".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String MrhInitialSeverity
		{
			get { return (System.String)GetValue((int)MaintainerHazardFieldIndex.MrhInitialSeverity, true); }
			set	{ SetValue((int)MaintainerHazardFieldIndex.MrhInitialSeverity, value); }
		}
		/// <summary>Gets / sets value for field 'MrhIsAdditionalHazard'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerHazard"."MrhIsAdditionalHazard".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean MrhIsAdditionalHazard
		{
			get { return (System.Boolean)GetValue((int)MaintainerHazardFieldIndex.MrhIsAdditionalHazard, true); }
			set	{ SetValue((int)MaintainerHazardFieldIndex.MrhIsAdditionalHazard, value); }
		}
		/// <summary>Gets / sets value for field 'MrhLikelihood'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerHazard"."MrhLikelihood".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String MrhLikelihood
		{
			get { return (System.String)GetValue((int)MaintainerHazardFieldIndex.MrhLikelihood, true); }
			set	{ SetValue((int)MaintainerHazardFieldIndex.MrhLikelihood, value); }
		}
		/// <summary>Gets / sets value for field 'MrhNo'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerHazard"."MrhNo".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Int32> MrhNo
		{
			get { return (Nullable<System.Int32>)GetValue((int)MaintainerHazardFieldIndex.MrhNo, false); }
			set	{ SetValue((int)MaintainerHazardFieldIndex.MrhNo, value); }
		}
		/// <summary>Gets / sets value for field 'MrhSeverity'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerHazard"."MrhSeverity".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String MrhSeverity
		{
			get { return (System.String)GetValue((int)MaintainerHazardFieldIndex.MrhSeverity, true); }
			set	{ SetValue((int)MaintainerHazardFieldIndex.MrhSeverity, value); }
		}
		/// <summary>Gets / sets value for field 'MrhSourceId'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerHazard"."MrhSourceId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String MrhSourceId
		{
			get { return (System.String)GetValue((int)MaintainerHazardFieldIndex.MrhSourceId, true); }
			set	{ SetValue((int)MaintainerHazardFieldIndex.MrhSourceId, value); }
		}
		/// <summary>Gets / sets value for field 'MrhUpdatedBy'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerHazard"."MrhUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String MrhUpdatedBy
		{
			get { return (System.String)GetValue((int)MaintainerHazardFieldIndex.MrhUpdatedBy, true); }
			set	{ SetValue((int)MaintainerHazardFieldIndex.MrhUpdatedBy, value); }
		}
		/// <summary>Gets / sets value for field 'MrhUpdatedOn'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerHazard"."MrhUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime MrhUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MaintainerHazardFieldIndex.MrhUpdatedOn, true); }
			set	{ SetValue((int)MaintainerHazardFieldIndex.MrhUpdatedOn, value); }
		}
		/// <summary>Gets / sets value for field 'RagId'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerHazard"."RagId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String RagId
		{
			get { return (System.String)GetValue((int)MaintainerHazardFieldIndex.RagId, true); }
			set	{ SetValue((int)MaintainerHazardFieldIndex.RagId, value); }
		}
		/// <summary>Gets / sets value for field 'RghId'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerHazard"."RghId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String RghId
		{
			get { return (System.String)GetValue((int)MaintainerHazardFieldIndex.RghId, true); }
			set	{ SetValue((int)MaintainerHazardFieldIndex.RghId, value); }
		}
		/// <summary>Gets / sets value for field 'Rowguid'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerHazard"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MaintainerHazardFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MaintainerHazardFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets / sets value for field 'VlkIdSource'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MaintainerHazard"."VlkIdSource".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String VlkIdSource
		{
			get { return (System.String)GetValue((int)MaintainerHazardFieldIndex.VlkIdSource, true); }
			set	{ SetValue((int)MaintainerHazardFieldIndex.VlkIdSource, value); }
		}

		#endregion

		/// <summary>Returns the type the entity represents in the inheritance hierarchy. If this type is part of an inheritance hierarchy it will return the type of the root of the hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Returns true if the entity is a subtype, which means it has a supertype which is different then itself.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}


		/// <summary>The enumeration value which represents the type of the Entity in an inheritance hierarchy</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MaintainerHazardEntity; }
		}

		/// <summary>Called at the end of the constructor of this entity class.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region 	Validation
		/// <summary>
		///     Fired when any property on the Event has been changed, and causes IsValid to re-evaluate.
		/// </summary>
		/// <remarks>
		///     This is a notification event - no further action is required of the caller.
		/// </remarks>
		public event EventHandler ValidationChanged;

		/// <summary>
		///     Indicates whether the entity is capable of being persisted to the repository.
		/// </summary>	
		/// <remarks>
		///     This is a lightweight evaluation - as distinct from <see cref="ValidateThis"/> which is more heavyweight.
		///     It is meant for background monitoring, not ad hoc evaluation on demand.
		/// </remarks>
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			set
			{
				if (this._isValid != value)
				{
					this._isValid = value;
					if (this.ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		///     Validates the data in this Entity. This is a potentially heavy weight operation.
		/// </summary>
		/// <returns>
		///     true if the Entity is valid, else false.
		/// </returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null ||
				 DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
			

		}
		#endregion

		#region Automatic Audit Support

		/// <summary>
		/// Will add common audit properties to any new entity being saved. This functionality is only triggered if the entity
		/// contains fields containing the following suffixes:
		/// - CreatedBy, CreatedOn, UpdatedBy, UpdatedOn
		/// 
		/// Values are populated from the contextUserService
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}



		}

		/// <summary>
		/// Flags whether the Automatic Auditing will take place on save.
		/// </summary>
		public bool ByPassAutoAuditing
		{
			get;
			set;
		}
		#endregion

		#region Prior Save Event Processing

		/// <summary>
		/// Method is called on before save. We do a bunch of standard checks in here. In case we need some
		/// implementation specific checks, override this method and delegate to us.
		/// </summary>
		
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			//Validate this object
			if (!ValidateThis())
			{
				var errorSummary = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorSummary.Append(Environment.NewLine);
						errorSummary.Append(error.Value);

					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
					+ Environment.NewLine + errorSummary, this);

			}

			//Handle primary keys of type string.
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if ((this.PrimaryKeyFields[0].DataType) == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
//Possibly the only place where we cross over to the business layer...
							var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{

								var newPkVal = keyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newPkVal;
							}
						}
					}

				}
			}

		}

		#endregion
		
		/// <summary>
		/// Sets a particular field error against this Entity and flags the property as dirty so that the UI can display
		/// the field error.
		/// </summary>
		/// <param name="fieldname">The field name.</param>
		/// <param name="result">The validation error description.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
