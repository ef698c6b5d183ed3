namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.Design.Serialization;
#if !CF
	using System.Data;
#endif
	using System.Runtime.Serialization;
    using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using Microsoft.Practices.ServiceLocation;
    using EvraTo.DataServices.Shared.Interfaces;


	/// <summary>
	/// Entity class which represents the entity 'PrlPeriodExtraCrewInput'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class PrlPeriodExtraCrewInputEntity : CommonEntityBase
    {
		private CrewPayScaleItemNameEntity _crewPayScaleItemName;
		private PrlPeriodExtraCrewTranHeaderEntity _prlPeriodExtraCrewTranHeader;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        
		#region Class Constructors

		static PrlPeriodExtraCrewInputEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="PrlPeriodExtraCrewInputEntity"/> class.
		/// </summary>
		public PrlPeriodExtraCrewInputEntity() : base("PrlPeriodExtraCrewInputEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PrlPeriodExtraCrewInputEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PrlPeriodExtraCrewInputEntity(IEntityFields2 fields) : base("PrlPeriodExtraCrewInputEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PrlPeriodExtraCrewInputEntity"/> class.
		/// </summary>
		/// <param name="validator">The validator object for this PrlPeriodExtraCrewInputEntity</param>
		public PrlPeriodExtraCrewInputEntity(IValidator validator) : base("PrlPeriodExtraCrewInputEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>
		/// Initializes a new instance of the <see cref="PrlPeriodExtraCrewInputEntity"/> class.
		/// </summary>
		/// <param name="ppeId">PK value for PrlPeriodExtraCrewInput which data should be fetched into this PrlPeriodExtraCrewInput object</param>
		public PrlPeriodExtraCrewInputEntity(System.String ppeId) : base("PrlPeriodExtraCrewInputEntity")
		{
			InitClassEmpty(null, null);
			this.PpeId = ppeId;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PrlPeriodExtraCrewInputEntity"/> class.
		/// </summary>
		/// <param name="ppeId">PK value for PrlPeriodExtraCrewInput which data should be fetched into this PrlPeriodExtraCrewInput object</param>
		/// <param name="validator">The custom validator object for this PrlPeriodExtraCrewInputEntity</param>
		public PrlPeriodExtraCrewInputEntity(System.String ppeId, IValidator validator) : base("PrlPeriodExtraCrewInputEntity")
		{
			InitClassEmpty(validator, null);
			this.PpeId = ppeId;
		}
		/// <summary>Initializes a new instance of the <see cref="PrlPeriodExtraCrewInputEntity"/> class for deserialization purposes.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <exception cref="T:System.ArgumentNullException">If <paramref name="info"/> is
		/// null</exception>
		/// <exception cref="T:System.Runtime.Serialization.SerializationException">If the entity
		/// could not be serialized</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlPeriodExtraCrewInputEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
            this._validationRules = new Dictionary<string, Func<string>>();
			
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._crewPayScaleItemName = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName", typeof(CrewPayScaleItemNameEntity));
				if(this._crewPayScaleItemName!=null)
				{
					this._crewPayScaleItemName.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._prlPeriodExtraCrewTranHeader = (PrlPeriodExtraCrewTranHeaderEntity)info.GetValue("_prlPeriodExtraCrewTranHeader", typeof(PrlPeriodExtraCrewTranHeaderEntity));
				if(this._prlPeriodExtraCrewTranHeader!=null)
				{
					this._prlPeriodExtraCrewTranHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}





		#endregion


		#region Private Methods
						
		/// <summary> Performs the desync setup when a FK field has been changed. The related entities are unset if they reference the entity related to the passed fieldindex.</summary>
		/// <param name="fieldIndex">Index of the field which was changed and which triggered the desync.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// we need to unset the relation since a field has changed. We look up which fieldindex belongs to this relation and therefore has changed
			switch((PrlPeriodExtraCrewInputFieldIndex)fieldIndex)
			{
				case PrlPeriodExtraCrewInputFieldIndex.PecId:
					DesetupSyncPrlPeriodExtraCrewTranHeader(true, false);
					break;
				case PrlPeriodExtraCrewInputFieldIndex.PsnId:
					DesetupSyncCrewPayScaleItemName(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the propertyname is specified as empty string, all related entity properties will be reset to the entity specified. If the related entity ISN'T of the passed type an exception will be thrown.</summary>
		/// <param name="propertyName">Name of the property which has to be set, empty string means all properties</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <exception cref="ORMException">When the passed entity is not compatible with the property</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPayScaleItemName":
					this.CrewPayScaleItemName = (CrewPayScaleItemNameEntity)entity;
					break;
				case "PrlPeriodExtraCrewTranHeader":
					this.PrlPeriodExtraCrewTranHeader = (PrlPeriodExtraCrewTranHeaderEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the field with the string passed in</summary>
		/// <param name="fieldName">The name of the field to get the relation information for</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PrlPeriodExtraCrewInputEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection for the field with the string passed in</summary>
		/// <param name="fieldName">The name of the field to get the relation information for</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					toReturn.Add(PrlPeriodExtraCrewInputEntity.Relations.CrewPayScaleItemNameEntityUsingPsnId);
					break;
				case "PrlPeriodExtraCrewTranHeader":
					toReturn.Add(PrlPeriodExtraCrewInputEntity.Relations.PrlPeriodExtraCrewTranHeaderEntityUsingPecId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Performs the check if the property is mapped onto a single field only.</summary>
		/// <param name="propertyName">Name of the property which has to be checked.</param>
		/// <returns>true if the property is mapped onto a single field, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
            {
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
	
		/// <summary>Sets the related entity property to the entity specified. If the property name is not found,
		/// the request is forwarded to the base class</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					SetupSyncCrewPayScaleItemName(relatedEntity);
					break;
				case "PrlPeriodExtraCrewTranHeader":
					SetupSyncPrlPeriodExtraCrewTranHeader(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property that maps onto fieldName and performs cleanup. If the property name is not found,
		/// the request is forwarded to the base class</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true [signal related entity].</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					DesetupSyncCrewPayScaleItemName(false, true);
					break;
				case "PrlPeriodExtraCrewTranHeader":
					DesetupSyncPrlPeriodExtraCrewTranHeader(false, true);
					break;
				default:
					break;
			}
		}
				
		/// <summary>Gets a list of all entities, which are related to this entity over a relation where the entity specified in the  constructor has the principal role (so this entity is the FK side of the relation). This means the entity specified in the constructor
		/// is the one which is the depending one, the others are the dependee entities to this entity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities, which are releated to this entity over a relation where the entity specified in the  constructor has the dependent role (so this entity is the PK side of the relation). This means the entity specified in the constructor
		/// is the one which has the PK, the entities which will be returned are the ones with a FK field pointing to the PK of the passed entity.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._crewPayScaleItemName!=null)
			{
				toReturn.Add(this._crewPayScaleItemName);
			}
			if(this._prlPeriodExtraCrewTranHeader!=null)
			{
				toReturn.Add(this._prlPeriodExtraCrewTranHeader);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This collection is used by DataAccessAdapter.FetchEntity, DataAccessAdapter.SaveEntity and 
		/// DataAccessAdapter.DeleteEntity, to be able to fetch sub graphs which are related to the entity passed to these methods. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewPayScaleItemName", (!this.MarkedForDeletion?_crewPayScaleItemName:null));
				info.AddValue("_prlPeriodExtraCrewTranHeader", (!this.MarkedForDeletion?_prlPeriodExtraCrewTranHeader:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the PrlPeriodExtraCrewInputEntity</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PrlPeriodExtraCrewInputRelations().GetAllRelations();
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
            PerformDependencyInjection();

			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}
		
		/// <summary> Method which initializes the hashtables for the FieldsCustomProperties and CustomProperties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PecId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpeCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpeCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpeCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpeEstContractualEarningValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpeUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpeUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpeValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}






		/// <summary> Removes the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPayScaleItemName(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", StaticPrlPeriodExtraCrewInputRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, signalRelatedEntity, "PrlPeriodExtraCrewInputs", resetFKFields, new int[] { (int)PrlPeriodExtraCrewInputFieldIndex.PsnId } );
			this._crewPayScaleItemName = null;
		}
		
		/// <summary>setups the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPayScaleItemName(IEntityCore relatedEntity)
		{
			if(_crewPayScaleItemName==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewPayScaleItemName(true, true);
			this._crewPayScaleItemName = (CrewPayScaleItemNameEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", StaticPrlPeriodExtraCrewInputRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, new string[] { } );
		}
		
		
		/// <summary>Handles property change notifications which are sent by a related entity linked through property CrewPayScaleItemName</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">Argument 's of the event containing the property which changed</param>
		private void OnCrewPayScaleItemNamePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _prlPeriodExtraCrewTranHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPrlPeriodExtraCrewTranHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _prlPeriodExtraCrewTranHeader, new PropertyChangedEventHandler( OnPrlPeriodExtraCrewTranHeaderPropertyChanged ), "PrlPeriodExtraCrewTranHeader", StaticPrlPeriodExtraCrewInputRelations.PrlPeriodExtraCrewTranHeaderEntityUsingPecIdStatic, true, signalRelatedEntity, "PrlPeriodExtraCrewInputs", resetFKFields, new int[] { (int)PrlPeriodExtraCrewInputFieldIndex.PecId } );
			this._prlPeriodExtraCrewTranHeader = null;
		}
		
		/// <summary>setups the sync logic for member _prlPeriodExtraCrewTranHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPrlPeriodExtraCrewTranHeader(IEntityCore relatedEntity)
		{
			if(_prlPeriodExtraCrewTranHeader==relatedEntity)
			{
				return;
			}
			DesetupSyncPrlPeriodExtraCrewTranHeader(true, true);
			this._prlPeriodExtraCrewTranHeader = (PrlPeriodExtraCrewTranHeaderEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _prlPeriodExtraCrewTranHeader, new PropertyChangedEventHandler( OnPrlPeriodExtraCrewTranHeaderPropertyChanged ), "PrlPeriodExtraCrewTranHeader", StaticPrlPeriodExtraCrewInputRelations.PrlPeriodExtraCrewTranHeaderEntityUsingPecIdStatic, true, new string[] { } );
		}
		
		
		/// <summary>Handles property change notifications which are sent by a related entity linked through property PrlPeriodExtraCrewTranHeader</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">Argument 's of the event containing the property which changed</param>
		private void OnPrlPeriodExtraCrewTranHeaderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


			
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PrlPeriodExtraCrewInputEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		#endregion

		#region Custom Entity code

 #region Class Property Declarations
		/// <summary>Returns a new PrlPeriodExtraCrewInputRelations object which contains the relations of this entity with the related entities</summary>
		public static RelationClasses.PrlPeriodExtraCrewInputRelations Relations
		{
			get	{ return new RelationClasses.PrlPeriodExtraCrewInputRelations(); }
		}

		/// <summary>Returns a new IPrefetchPathElement object which contains information on prefetching the related CrewPayScaleItemName entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName
		{
			get	
			{
				IEntityCollection2 collection = new EntityCollection((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(CrewPayScaleItemNameEntityFactory)));
				IEntityRelation relationToUse = (IEntityRelation)GetRelationsForField("CrewPayScaleItemName")[0];
				return new PrefetchPathElement2(collection, relationToUse, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodExtraCrewInputEntity , (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity , 0, null, null, null, null, "CrewPayScaleItemName", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement object which contains information on prefetching the related PrlPeriodExtraCrewTranHeader entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlPeriodExtraCrewTranHeader
		{
			get	
			{
				IEntityCollection2 collection = new EntityCollection((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodExtraCrewTranHeaderEntityFactory)));
				IEntityRelation relationToUse = (IEntityRelation)GetRelationsForField("PrlPeriodExtraCrewTranHeader")[0];
				return new PrefetchPathElement2(collection, relationToUse, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodExtraCrewInputEntity , (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodExtraCrewTranHeaderEntity , 0, null, null, null, null, "PrlPeriodExtraCrewTranHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties for this entity type, represented by the fully qualified domain name of the Type instance for this entity.</summary>
		public static Dictionary<string, string> CustomProperties
		{				
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type. The Dictionary returned contains per fieldname (key) another dictionary (value) with name-value pairs, containing the custom properties for that field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{				
			get { return _fieldsCustomProperties;}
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
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodExtraCrewInputEntity; }
		}
		#endregion	
		
		#region Custom Attributes

 #endregion

		#region Included Code

		#endregion
		
		#endregion
		
	}
}
