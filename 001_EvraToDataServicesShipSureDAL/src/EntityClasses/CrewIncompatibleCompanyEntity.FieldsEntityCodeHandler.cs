using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System.ComponentModel;
    using System.Xml.Serialization;
	using Microsoft.Practices.ServiceLocation;
    using EvraTo.DataServices.Shared.Interfaces;
	/// <summary>
	/// Part of the entity 'CrewIncompatibleCompany' which is related to a database table/database view. All properties related to database fields are in this part.
	/// </summary>
	public partial class CrewIncompatibleCompanyEntity : CommonEntityBase
	{
		#region CustomProperties
		/// <summary>Sets up the custom property hashtables.</summary>
		static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field dictionary, so a lookup by any field name finds
			// an entry rather than failing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CipCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CipCreateDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CipId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CipNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CipUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CipUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CitId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		#region Class Constants
		/// <summary>
		/// Names of the relation properties, given as constants so callers need not write the
		/// strings by hand.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string Company = "Company";
			public static readonly string CrewIncompatibilityType = "CrewIncompatibilityType";
			public static readonly string CrewOptimiserResponseBerth = "CrewOptimiserResponseBerth";
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
		}
		#endregion
		
		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields) 
		{
			// The final flag tells the base whether to reset CmpId; the entity is unhooked first
			// and the reference is cleared afterwards, so the base still sees the old entity while
			// it unhooks.
			base.PerformDesetupSyncRelatedEntity(_company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleCompanyRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "CrewIncompatibleCompanies", resetFKFields, new int[] { (int)CrewIncompatibleCompanyFieldIndex.CmpId } );
			_company = null;
		}
		
		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, which avoids unhooking and rehooking
			// its events.
			if(_company==relatedEntity)
			{
				return;
			}
			// The old entity is released, both signalled and with its key reset, before the new
			// one is stored, so no reference to the old entity is left behind.
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			// Among other things, hooks the new entity so its key is copied into CmpId.
			base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleCompanyRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler which will be called when the related entity is Raised. Custom properties are processed.</summary>
		/// <param name="sender">The sender, which is the object which is sending this message.</param>
		/// <param name="e">Contains the eventargs of the event.</param>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}
		

		/// <summary>Removes the sync logic for member _crewIncompatibilityType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewIncompatibilityType(bool signalRelatedEntity, bool resetFKFields) 
		{
			// Resets CitId only when resetFKFields is true; a direct change to CitId passes false
			// so the new value is kept.
			base.PerformDesetupSyncRelatedEntity(_crewIncompatibilityType, new PropertyChangedEventHandler( OnCrewIncompatibilityTypePropertyChanged ), "CrewIncompatibilityType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleCompanyRelations.CrewIncompatibilityTypeEntityUsingCitIdStatic, true, signalRelatedEntity, "CrewIncompatibleCompanies", resetFKFields, new int[] { (int)CrewIncompatibleCompanyFieldIndex.CitId } );
			_crewIncompatibilityType = null;
		}
		
		/// <summary>setups the sync logic for member _crewIncompatibilityType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewIncompatibilityType(IEntityCore relatedEntity)
		{
			if(_crewIncompatibilityType==relatedEntity)
			{
				return;
			}
			// The previous type entity is released before the new one is stored.
			DesetupSyncCrewIncompatibilityType(true, true);
			_crewIncompatibilityType = (CrewIncompatibilityTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewIncompatibilityType, new PropertyChangedEventHandler( OnCrewIncompatibilityTypePropertyChanged ), "CrewIncompatibilityType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleCompanyRelations.CrewIncompatibilityTypeEntityUsingCitIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler which will be called when the related entity is Raised. Custom properties are processed.</summary>
		/// <param name="sender">The sender, which is the object which is sending this message.</param>
		/// <param name="e">Contains the eventargs of the event.</param>
		private void OnCrewIncompatibilityTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}
		

		/// <summary>Removes the sync logic for member _crewOptimiserResponseBerth</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewOptimiserResponseBerth(bool signalRelatedEntity, bool resetFKFields) 
		{
			// Resets OrbId only when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity(_crewOptimiserResponseBerth, new PropertyChangedEventHandler( OnCrewOptimiserResponseBerthPropertyChanged ), "CrewOptimiserResponseBerth", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleCompanyRelations.CrewOptimiserResponseBerthEntityUsingOrbIdStatic, true, signalRelatedEntity, "CrewIncompatibleCompanies", resetFKFields, new int[] { (int)CrewIncompatibleCompanyFieldIndex.OrbId } );
			_crewOptimiserResponseBerth = null;
		}
		
		/// <summary>setups the sync logic for member _crewOptimiserResponseBerth</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewOptimiserResponseBerth(IEntityCore relatedEntity)
		{
			if(_crewOptimiserResponseBerth==relatedEntity)
			{
				return;
			}
			// The previous berth entity is released before the new one is stored.
			DesetupSyncCrewOptimiserResponseBerth(true, true);
			_crewOptimiserResponseBerth = (CrewOptimiserResponseBerthEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewOptimiserResponseBerth, new PropertyChangedEventHandler( OnCrewOptimiserResponseBerthPropertyChanged ), "CrewOptimiserResponseBerth", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleCompanyRelations.CrewOptimiserResponseBerthEntityUsingOrbIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler which will be called when the related entity is Raised. Custom properties are processed.</summary>
		/// <param name="sender">The sender, which is the object which is sending this message.</param>
		/// <param name="e">Contains the eventargs of the event.</param>
		private void OnCrewOptimiserResponseBerthPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}
		

		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields) 
		{
			// Resets CrwId only when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleCompanyRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewIncompatibleCompanies", resetFKFields, new int[] { (int)CrewIncompatibleCompanyFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail==relatedEntity)
			{
				return;
			}
			// The previous personal-detail entity is released before the new one is stored.
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleCompanyRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler which will be called when the related entity is Raised. Custom properties are processed.</summary>
		/// <param name="sender">The sender, which is the object which is sending this message.</param>
		/// <param name="e">Contains the eventargs of the event.</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}
		




		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewIncompatibleCompanyEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied field set is used as it is; a null one gets fresh fields.
			this.Fields = fields ?? CreateFields();
			// The validator may be null.
			this.Validator = validator;
			// Members are set up only after Fields and Validator are assigned, so dependency
			// injection sees a complete entity.
			InitClassMembers();
			OnInitialized();
		}


		/// <summary> Gets a new RelationCollection instance with all the relations of this entity. Used with Prefetch Paths. </summary>
		public static CrewIncompatibleCompanyRelations Relations
		{
			// Each read builds a new relations object.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewIncompatibleCompanyRelations();}
		}

		/// <summary>Gets all custom properties of this entity object. Data from here is for example used by databinding on the web with Dynamic Data. Key is fieldname, value is the value of the property specified by the key</summary>
		public static Dictionary<string, string>  CustomProperties {  get { return _customProperties;} }


		/// <summary> Gets the prefetch path to CompanyEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			// Relies on GetRelationsForField returning exactly one relation for "Company"; the
			// element is a many-to-one path from this entity to CompanyEntity.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleCompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary> Gets the prefetch path to CrewIncompatibilityTypeEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewIncompatibilityType
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibilityTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewIncompatibilityType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleCompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibilityTypeEntity, 0, null, null, null, null, "CrewIncompatibilityType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary> Gets the prefetch path to CrewOptimiserResponseBerthEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewOptimiserResponseBerth
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserResponseBerthEntityFactory))), (IEntityRelation)GetRelationsForField("CrewOptimiserResponseBerth")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleCompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserResponseBerthEntity, 0, null, null, null, null, "CrewOptimiserResponseBerth", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary> Gets the prefetch path to CrewPersonalDetailEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleCompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets all custom properties of this entity type. Data from here is for example used by databinding on the web with Dynamic Data. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string>  CustomPropertiesOfType { get { return CustomProperties;} }

		/// <summary> returns all custom properties of all fields of this entity, which have custom properties specified in the entity definition. The returned dictionary has as the first key
		/// the fieldname of the field which has one or more custom propertie(s) specified, and as the value of that first key another Dictionary (of type Dictionary of string, string), which contains
		/// as the first key the name of the custom property and as the value the value of the custom property. This dictionary can be used by runtimes for custom
		/// behavior based on custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>>  FieldsCustomProperties {  get { return _fieldsCustomProperties;} }

		/// <summary> returns all custom properties of all fields of this entity, which have custom properties specified in the entity definition. The returned dictionary has as the first key
		/// the fieldname of the field which has one or more custom propertie(s) specified, and as the value of that first key another Dictionary (of type Dictionary of string, string), which contains
		/// as the first key the name of the custom property and as the value the value of the custom property. This dictionary can be used by runtimes for custom
		/// behavior based on custom properties.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>>  FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }


		/// <summary> The CipCancelled property of the Entity CrewIncompatibleCompany<br/><br/></summary>
		public virtual System.Boolean CipCancelled
		{
			get { return (bool)GetValue((int)CrewIncompatibleCompanyFieldIndex.CipCancelled, true); }
			set	{ SetValue((int)CrewIncompatibleCompanyFieldIndex.CipCancelled, value); }
		}

		/// <summary> The CipCreateDate property of the Entity CrewIncompatibleCompany<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CipCreateDate
		{
			// Of the fields, only this one is read with false as the second argument to GetValue,
			// where all the others pass true.
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewIncompatibleCompanyFieldIndex.CipCreateDate, false); }
			set	{ SetValue((int)CrewIncompatibleCompanyFieldIndex.CipCreateDate, value); }
		}

		/// <summary> The CipId property of the Entity CrewIncompatibleCompany<br/><br/></summary>
		public virtual System.String CipId
		{
			get { return (string)GetValue((int)CrewIncompatibleCompanyFieldIndex.CipId, true); }
			set	{ SetValue((int)CrewIncompatibleCompanyFieldIndex.CipId, value); }
		}

		/// <summary> The CipNotes property of the Entity CrewIncompatibleCompany<br/><br/></summary>
		public virtual System.String CipNotes
		{
			get { return (string)GetValue((int)CrewIncompatibleCompanyFieldIndex.CipNotes, true); }
			set	{ SetValue((int)CrewIncompatibleCompanyFieldIndex.CipNotes, value); }
		}

		/// <summary> The CipUpdatedBy property of the Entity CrewIncompatibleCompany<br/><br/></summary>
		public virtual System.String CipUpdatedBy
		{
			get { return (string)GetValue((int)CrewIncompatibleCompanyFieldIndex.CipUpdatedBy, true); }
			set	{ SetValue((int)CrewIncompatibleCompanyFieldIndex.CipUpdatedBy, value); }
		}

		/// <summary> The CipUpdatedOn property of the Entity CrewIncompatibleCompany<br/><br/></summary>
		public virtual System.DateTime CipUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewIncompatibleCompanyFieldIndex.CipUpdatedOn, true); }
			set	{ SetValue((int)CrewIncompatibleCompanyFieldIndex.CipUpdatedOn, value); }
		}

		/// <summary> The CitId property of the Entity CrewIncompatibleCompany<br/><br/></summary>
		public virtual System.String CitId
		{
			get { return (string)GetValue((int)CrewIncompatibleCompanyFieldIndex.CitId, true); }
			set	{ SetValue((int)CrewIncompatibleCompanyFieldIndex.CitId, value); }
		}

		/// <summary> The CmpId property of the Entity CrewIncompatibleCompany<br/><br/></summary>
		public virtual System.String CmpId
		{
			get { return (string)GetValue((int)CrewIncompatibleCompanyFieldIndex.CmpId, true); }
			set	{ SetValue((int)CrewIncompatibleCompanyFieldIndex.CmpId, value); }
		}

		/// <summary> The CrwId property of the Entity CrewIncompatibleCompany<br/><br/></summary>
		public virtual System.String CrwId
		{
			get { return (string)GetValue((int)CrewIncompatibleCompanyFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewIncompatibleCompanyFieldIndex.CrwId, value); }
		}

		/// <summary> The OrbId property of the Entity CrewIncompatibleCompany<br/><br/></summary>
		public virtual System.String OrbId
		{
			get { return (string)GetValue((int)CrewIncompatibleCompanyFieldIndex.OrbId, true); }
			set	{ SetValue((int)CrewIncompatibleCompanyFieldIndex.OrbId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewIncompatibleCompany<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewIncompatibleCompanyFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewIncompatibleCompanyFieldIndex.Rowguid, value); }
		}



		/// <summary> Gets the related entity of type 'CompanyEntity' to which this entity has a relation of type 'n:1', using the relation CrewIncompatibleCompanyEntityUsingCmpId, and the PK fields CmpId. </summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get
			{
				return _company;
			}
			set
			{
				// While deserialising, the relation is hooked up directly; otherwise the navigator
				// setter also updates the other side's CrewIncompatibleCompanies collection.
				if(base.IsDeserializing)
				{
					SetupSyncCompany(value);
				} else {
					SetSingleRelatedEntityNavigator(value, "CrewIncompatibleCompanies", "Company", _company, true);
				}
			}
		}


		/// <summary> Gets the related entity of type 'CrewIncompatibilityTypeEntity' to which this entity has a relation of type 'n:1', using the relation CrewIncompatibleCompanyEntityUsingCitId, and the PK fields CitId. </summary>
		[Browsable(false)]
		public virtual CrewIncompatibilityTypeEntity CrewIncompatibilityType
		{
			get
			{
				return _crewIncompatibilityType;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewIncompatibilityType(value);
				} else {
					SetSingleRelatedEntityNavigator(value, "CrewIncompatibleCompanies", "CrewIncompatibilityType", _crewIncompatibilityType, true);
				}
			}
		}


		/// <summary> Gets the related entity of type 'CrewOptimiserResponseBerthEntity' to which this entity has a relation of type 'n:1', using the relation CrewIncompatibleCompanyEntityUsingOrbId, and the PK fields OrbId. </summary>
		[Browsable(false)]
		public virtual CrewOptimiserResponseBerthEntity CrewOptimiserResponseBerth
		{
			get
			{
				return _crewOptimiserResponseBerth;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewOptimiserResponseBerth(value);
				} else {
					SetSingleRelatedEntityNavigator(value, "CrewIncompatibleCompanies", "CrewOptimiserResponseBerth", _crewOptimiserResponseBerth, true);
				}
			}
		}


		/// <summary> Gets the related entity of type 'CrewPersonalDetailEntity' to which this entity has a relation of type 'n:1', using the relation CrewIncompatibleCompanyEntityUsingCrwId, and the PK fields CrwId. </summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get
			{
				return _crewPersonalDetail;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				} else {
					SetSingleRelatedEntityNavigator(value, "CrewIncompatibleCompanies", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}


		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
				
		/// <summary> Returns true if this entity is the entity which represents the type in its family. For concrete entities, this is the case for itself, for subtypes it isn't. </summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary> Gets the type of this entity at the position of the entity in the entity hierarchy inheritance class tree.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleCompanyEntity; } }

		/// <summary> This method will be invoked as the last action of this entity's constructors. Override in derived classes to add logic as the last step
		/// in the construction of an instance of this entity type.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}
}
}
