///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using System;
using System.Data;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;
using System.Linq;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrwNTBRReason'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class CrwNTBRReasonEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwNTBRReasonEntity> _crwntbrreasons;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewServiceDetailEntity _crewServiceDetail;
		private CrwNTBRReasonEntity _crwntbrreason;
		private CrwNTBRReasonTypeEntity _crwNTBRReasonType;
		private CrwReEmployStatusEntity _crwReEmployStatu;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewServiceDetail</summary>
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
			/// <summary>Member name Crwntbrreason</summary>
			public static readonly string Crwntbrreason = "Crwntbrreason";
			/// <summary>Member name CrwNTBRReasonType</summary>
			public static readonly string CrwNTBRReasonType = "CrwNTBRReasonType";
			/// <summary>Member name CrwReEmployStatu</summary>
			public static readonly string CrwReEmployStatu = "CrwReEmployStatu";
			/// <summary>Member name Crwntbrreasons</summary>
			public static readonly string Crwntbrreasons = "Crwntbrreasons";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static CrwNTBRReasonEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwNTBRReasonRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwNTBRReasonRelations(); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'CrwNTBRReasonEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/>
		/// 1:n related to itself.<br/></summary>
		[TypeContainedAttribute(typeof(CrwNTBRReasonEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwNTBRReasonEntity> Crwntbrreasons { get { return GetOrCreateEntityCollection<CrwNTBRReasonEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwNTBRReasonEntityFactory>("Crwntbrreason", true, false, ref _crwntbrreasons); } }

		/// <summary> CTor</summary>
		public CrwNTBRReasonEntity():base("CrwNTBRReasonEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrwNTBRReasonEntity(IEntityFields2 fields):base("CrwNTBRReasonEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <param name="validator">The custom validator object for this CrwNTBRReasonEntity</param>
		public CrwNTBRReasonEntity(IValidator validator):base("CrwNTBRReasonEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="ntnId">PK value for CrwNTBRReason which data should be fetched into this CrwNTBRReason object</param>
		public CrwNTBRReasonEntity(System.String ntnId):base("CrwNTBRReasonEntity")
		{
			InitClassEmpty(null, null);
			this.NtnId = ntnId;
		}

		/// <summary> CTor</summary>
		/// <param name="ntnId">PK value for CrwNTBRReason which data should be fetched into this CrwNTBRReason object</param>
		/// <param name="validator">The custom validator object for this CrwNTBRReasonEntity</param>
		public CrwNTBRReasonEntity(System.String ntnId, IValidator validator):base("CrwNTBRReasonEntity")
		{
			InitClassEmpty(validator, null);
			this.NtnId = ntnId;
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. 
		/// This method is used for initialization of this entity class's hashtables, but also for setup
		/// of the EntityFields and EntityProperties objects. These can statically initialize the customproperties,
		/// which has to be loaded into the hashtables first so the the customproperties can be set on the objects.
		/// The user defined custom properties alreay stored in the hashtable will therefore be discarded.</summary>
		private static void SetupCustomPropertyHashtables() 
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrsId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtbId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtbNotes", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtnCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtnCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtnCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtnDecisionDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtnId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtnParentId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtnUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtnUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrwNTBRReasonEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		
		/// <summary>
		/// Returns the prefetch path element which can be used to eager fetch the related entities of the related entity 'CrwNTBRReasonEntity'.
		/// <br/><br/>This property collection 'PrefetchPathCrwntbrreasons' uses the case sensitive field name in code as the list item name. To access the list item for field 'Someentity.SomeEntityID', use the expression: CrwNTBRReasonEntity.PrefetchPathCrwntbrreasons["SomeEntityID"]</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwntbrreasons
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwNTBRReasonEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwNTBRReasonEntityFactory))), (IEntityRelation)GetRelationsForField("Crwntbrreasons")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwNTBRReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwNTBRReasonEntity, 0, null, null, null, null, "Crwntbrreasons", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// Returns the prefetch path element which can be used to eager fetch the related entities of the related entity 'CrewPersonalDetailEntity'.
		/// <br/><br/>This property collection 'PrefetchPathCrewPersonalDetail' uses the case sensitive field name in code as the list item name. To access the list item for field 'Someentity.SomeEntityID', use the expression: CrewPersonalDetailEntity.PrefetchPathCrewPersonalDetail["SomeEntityID"]</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwNTBRReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>
		/// Returns the prefetch path element which can be used to eager fetch the related entities of the related entity 'CrewServiceDetailEntity'.
		/// <br/><br/>This property collection 'PrefetchPathCrewServiceDetail' uses the case sensitive field name in code as the list item name. To access the list item for field 'Someentity.SomeEntityID', use the expression: CrewServiceDetailEntity.PrefetchPathCrewServiceDetail["SomeEntityID"]</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwNTBRReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>
		/// Returns the prefetch path element which can be used to eager fetch the related entities of the related entity 'CrwNTBRReasonEntity'.
		/// <br/><br/>This property collection 'PrefetchPathCrwntbrreason' uses the case sensitive field name in code as the list item name. To access the list item for field 'Someentity.SomeEntityID', use the expression: CrwNTBRReasonEntity.PrefetchPathCrwntbrreason["SomeEntityID"]</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwntbrreason
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwNTBRReasonEntityFactory))), (IEntityRelation)GetRelationsForField("Crwntbrreason")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwNTBRReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwNTBRReasonEntity, 0, null, null, null, null, "Crwntbrreason", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>
		/// Returns the prefetch path element which can be used to eager fetch the related entities of the related entity 'CrwNTBRReasonTypeEntity'.
		/// <br/><br/>This property collection 'PrefetchPathCrwNTBRReasonType' uses the case sensitive field name in code as the list item name. To access the list item for field 'Someentity.SomeEntityID', use the expression: CrwNTBRReasonTypeEntity.PrefetchPathCrwNTBRReasonType["SomeEntityID"]</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwNTBRReasonType
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwNTBRReasonTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrwNTBRReasonType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwNTBRReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwNTBRReasonTypeEntity, 0, null, null, null, null, "CrwNTBRReasonType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>
		/// Returns the prefetch path element which can be used to eager fetch the related entities of the related entity 'CrwReEmployStatusEntity'.
		/// <br/><br/>This property collection 'PrefetchPathCrwReEmployStatu' uses the case sensitive field name in code as the list item name. To access the list item for field 'Someentity.SomeEntityID', use the expression: CrwReEmployStatusEntity.PrefetchPathCrwReEmployStatu["SomeEntityID"]</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwReEmployStatu
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwReEmployStatusEntityFactory))), (IEntityRelation)GetRelationsForField("CrwReEmployStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwNTBRReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwReEmployStatusEntity, 0, null, null, null, null, "CrwReEmployStatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>CustomProperties of this entity</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CrwNTBRReasonEntity.CustomProperties;}}

		/// <summary>FieldsCustomProperties of this entity</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CrwNTBRReasonEntity.FieldsCustomProperties;}}

		/// <summary>The CrsId property of the Entity CrwNTBRReason<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		/// <remarks>ShipSure</remarks>
		public virtual System.String CrsId
		{
			get { return (System.String)GetValue((int)CrwNTBRReasonFieldIndex.CrsId, true);}
			set	{ SetValue((int)CrwNTBRReasonFieldIndex.CrsId, value);}
		}

		/// <summary>The CrwId property of the Entity CrwNTBRReason<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		/// <remarks>ShipSure</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrwNTBRReasonFieldIndex.CrwId, true);}
			set	{ SetValue((int)CrwNTBRReasonFieldIndex.CrwId, value);}
		}

		/// <summary>The NtbId property of the Entity CrwNTBRReason<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		/// <remarks>ShipSure</remarks>
		public virtual System.String NtbId
		{
			get { return (System.String)GetValue((int)CrwNTBRReasonFieldIndex.NtbId, true);}
			set	{ SetValue((int)CrwNTBRReasonFieldIndex.NtbId, value);}
		}

		/// <summary>The NtbNotes property of the Entity CrwNTBRReason<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		/// <remarks>ShipSure</remarks>
		public virtual System.String NtbNotes
		{
			get { return (System.String)GetValue((int)CrwNTBRReasonFieldIndex.NtbNotes, true);}
			set	{ SetValue((int)CrwNTBRReasonFieldIndex.NtbNotes, value);}
		}

		/// <summary>The NtnCancelled property of the Entity CrwNTBRReason<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		/// <remarks>ShipSure</remarks>
		public virtual System.Boolean NtnCancelled
		{
			get { return (System.Boolean)GetValue((int)CrwNTBRReasonFieldIndex.NtnCancelled, true);}
			set	{ SetValue((int)CrwNTBRReasonFieldIndex.NtnCancelled, value);}
		}

		/// <summary>The NtnCreatedBy property of the Entity CrwNTBRReason<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		/// <remarks>ShipSure</remarks>
		public virtual System.String NtnCreatedBy
		{
			get { return (System.String)GetValue((int)CrwNTBRReasonFieldIndex.NtnCreatedBy, true);}
			set	{ SetValue((int)CrwNTBRReasonFieldIndex.NtnCreatedBy, value);}
		}

		/// <summary>The NtnCreatedOn property of the Entity CrwNTBRReason<br/><br/></summary>
		/// <remarks>Optional</remarks>
		/// <remarks>ShipSure</remarks>
		public virtual System.Nullable<System.DateTime> NtnCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrwNTBRReasonFieldIndex.NtnCreatedOn, false);}
			set	{ SetValue((int)CrwNTBRReasonFieldIndex.NtnCreatedOn, value);}
		}

		/// <summary>The NtnDecisionDate property of the Entity CrwNTBRReason<br/><br/></summary>
		/// <remarks>Optional</remarks>
		/// <remarks>ShipSure</remarks>
		public virtual System.Nullable<System.DateTime> NtnDecisionDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrwNTBRReasonFieldIndex.NtnDecisionDate, false);}
			set	{ SetValue((int)CrwNTBRReasonFieldIndex.NtnDecisionDate, value);}
		}

		/// <summary>The NtnId property of the Entity CrwNTBRReason<br/><br/></summary>
		/// <remarks>PK, AllowNull, Mandatory</remarks>
		/// <remarks>ShipSure</remarks>
		public virtual System.String NtnId
		{
			get { return (System.String)GetValue((int)CrwNTBRReasonFieldIndex.NtnId, true);}
			set	{ SetValue((int)CrwNTBRReasonFieldIndex.NtnId, value);}
		}

		/// <summary>The NtnParentId property of the Entity CrwNTBRReason<br/><br/></summary>
		/// <remarks>Optional</remarks>
		/// <remarks>ShipSure</remarks>
		public virtual System.String NtnParentId
		{
			get { return (System.String)GetValue((int)CrwNTBRReasonFieldIndex.NtnParentId, true);}
			set	{ SetValue((int)CrwNTBRReasonFieldIndex.NtnParentId, value);}
		}

		/// <summary>The NtnUpdatedBy property of the Entity CrwNTBRReason<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		/// <remarks>ShipSure</remarks>
		public virtual System.String NtnUpdatedBy
		{
			get { return (System.String)GetValue((int)CrwNTBRReasonFieldIndex.NtnUpdatedBy, true);}
			set	{ SetValue((int)CrwNTBRReasonFieldIndex.NtnUpdatedBy, value);}
		}

		/// <summary>The NtnUpdatedOn property of the Entity CrwNTBRReason<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		/// <remarks>ShipSure</remarks>
		public virtual System.DateTime NtnUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwNTBRReasonFieldIndex.NtnUpdatedOn, true);}
			set	{ SetValue((int)CrwNTBRReasonFieldIndex.NtnUpdatedOn, value);}
		}

		/// <summary>The Rowguid property of the Entity CrwNTBRReason<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		/// <remarks>ShipSure</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrwNTBRReasonFieldIndex.Rowguid, true);}
			set	{ SetValue((int)CrwNTBRReasonFieldIndex.Rowguid, value);}
		}

		/// <summary>The SetId property of the Entity CrwNTBRReason<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		/// <remarks>ShipSure</remarks>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CrwNTBRReasonFieldIndex.SetId, true);}
			set	{ SetValue((int)CrwNTBRReasonFieldIndex.SetId, value);}
		}
		
		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Many to one</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Crwntbrreasons", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Many to one</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get { return _crewServiceDetail; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewServiceDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Crwntbrreasons", "CrewServiceDetail", _crewServiceDetail, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrwNTBRReasonEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// 1:n related to itself.<br/>
		/// Many to one</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrwNTBRReasonEntity Crwntbrreason
		{
			get { return _crwntbrreason; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrwntbrreason(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Crwntbrreasons", "Crwntbrreason", _crwntbrreason, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrwNTBRReasonTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Many to one</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrwNTBRReasonTypeEntity CrwNTBRReasonType
		{
			get { return _crwNTBRReasonType; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrwNTBRReasonType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Crwntbrreasons", "CrwNTBRReasonType", _crwNTBRReasonType, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrwReEmployStatusEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Many to one</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrwReEmployStatusEntity CrwReEmployStatu
		{
			get { return _crwReEmployStatu; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrwReEmployStatu(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Crwntbrreasons", "CrwReEmployStatu", _crwReEmployStatu, true); 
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
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwNTBRReasonEntity; }
		}

		/// <summary>Returns an implementation of IRelationPredicateBucket, which is a collection of IRelationPredicates, which together form 
		/// the intra entity related predicates (1:1 and 1:n relations)</summary>
		/// <returns>IRelationPredicateBucket with the relation predicates found in this entity Entity-instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwntbrreasons()
		{
			IRelationPredicateBucket relationInfo = new RelationPredicateBucket();
			relationInfo.PredicateExpression.Add(new FieldCompareValuePredicate(CrwNTBRReasonFields.NtnParentId, null, ComparisonOperator.Equal, this.NtnId));
			return relationInfo;
		}				
		
		/// <summary>Returns an implementation of IRelationPredicateBucket, which is a collection of IRelationPredicates, which together form 
		/// the M:1 related predicates</summary>
		/// <returns>IRelationPredicateBucket with the relation predicates found in this entity Entity-instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket relationInfo = new RelationPredicateBucket();
			relationInfo.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return relationInfo;
		}				

		/// <summary>Returns an implementation of IRelationPredicateBucket, which is a collection of IRelationPredicates, which together form 
		/// the M:1 related predicates</summary>
		/// <returns>IRelationPredicateBucket with the relation predicates found in this entity Entity-instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket relationInfo = new RelationPredicateBucket();
			relationInfo.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return relationInfo;
		}				

		/// <summary>Returns an implementation of IRelationPredicateBucket, which is a collection of IRelationPredicates, which together form 
		/// the M:1 related predicates</summary>
		/// <returns>IRelationPredicateBucket with the relation predicates found in this entity Entity-instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwntbrreason()
		{
			IRelationPredicateBucket relationInfo = new RelationPredicateBucket();
			relationInfo.PredicateExpression.Add(new FieldCompareValuePredicate(CrwNTBRReasonFields.NtnId, null, ComparisonOperator.Equal, this.NtnParentId));
			return relationInfo;
		}				

		/// <summary>Returns an implementation of IRelationPredicateBucket, which is a collection of IRelationPredicates, which together form 
		/// the M:1 related predicates</summary>
		/// <returns>IRelationPredicateBucket with the relation predicates found in this entity Entity-instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwNTBRReasonType()
		{
			IRelationPredicateBucket relationInfo = new RelationPredicateBucket();
			relationInfo.PredicateExpression.Add(new FieldCompareValuePredicate(CrwNTBRReasonTypeFields.NtbId, null, ComparisonOperator.Equal, this.NtbId));
			return relationInfo;
		}				

		/// <summary>Returns an implementation of IRelationPredicateBucket, which is a collection of IRelationPredicates, which together form 
		/// the M:1 related predicates</summary>
		/// <returns>IRelationPredicateBucket with the relation predicates found in this entity Entity-instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwReEmployStatu()
		{
			IRelationPredicateBucket relationInfo = new RelationPredicateBucket();
			relationInfo.PredicateExpression.Add(new FieldCompareValuePredicate(CrwReEmployStatusFields.CrsId, null, ComparisonOperator.Equal, this.CrsId));
			return relationInfo;
		}			
		
		/// <summary> Creates a new IEntityFactory2 object to create entities of the type this IEntity is of.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwNTBRReasonEntityFactory));
		}
	
		/// <summary> Adds the member collections to the collections queue (m:1/1:1 related entities, 1:n related entities)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crwntbrreasons);
		}

		/// <summary> Gets the member collections from the collections queue (m:1/1:1 related entities, 1:n related entities)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crwntbrreasons = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwNTBRReasonEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member entity collections (m:1/1:1 related entities, 1:n related entities)</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_crwntbrreasons != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue (m:1/1:1 related entities, 1:n related entities)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue with bits to determine whether a particular collection has to be created.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwNTBRReasonEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwNTBRReasonEntityFactory))) : null);
		}

		/// <summary> Gets a list of all entity references from the entity (m:1/1:1 related entities and related a 1:n related entities).</summary>
		/// <returns>List with IEntity2 references</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("Crwntbrreason", _crwntbrreason);
			toReturn.Add("CrwNTBRReasonType", _crwNTBRReasonType);
			toReturn.Add("CrwReEmployStatu", _crwReEmployStatu);
			toReturn.Add("Crwntbrreasons", _crwntbrreasons);
			return toReturn;
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwNTBRReasonRelations().GetAllRelations();
		}
		
		/// <summary>Performs the desync setup of a FK field change.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrwNTBRReasonFieldIndex)fieldIndex)
			{
				case CrwNTBRReasonFieldIndex.CrsId:
					DesetupSyncCrwReEmployStatu(true, false);
					break;
				case CrwNTBRReasonFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrwNTBRReasonFieldIndex.NtbId:
					DesetupSyncCrwNTBRReasonType(true, false);
					break;
				case CrwNTBRReasonFieldIndex.NtnParentId:
					DesetupSyncCrwntbrreason(true, false);
					break;
				case CrwNTBRReasonFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. For example, if propertyName is "Customer", the related entity property
		/// 'Customer' will be set to the entity specified</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "Crwntbrreason":
					this.Crwntbrreason = (CrwNTBRReasonEntity)entity;
					break;
				case "CrwNTBRReasonType":
					this.CrwNTBRReasonType = (CrwNTBRReasonTypeEntity)entity;
					break;
				case "CrwReEmployStatu":
					this.CrwReEmployStatu = (CrwReEmployStatusEntity)entity;
					break;
				case "Crwntbrreasons":
					this.Crwntbrreasons.Add((CrwNTBRReasonEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;			
			}
		}

		/// <summary>Gets the relations collection for the field with the name specified. The field has to be a property of this Entity. Used by DataAccessAdapter to automatically produce related elements in the where clause of a query</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with elements that specify how a target entity is related to this entity.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection for the field with the name specified. The field has to be a property of this Entity.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with elements that specify how a target entity is related to this entity.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();

			switch(fieldName)
			{
				case "CrewPersonalDetail":
					relations.Add(CrwNTBRReasonEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewServiceDetail":
					relations.Add(CrwNTBRReasonEntity.Relations.CrewServiceDetailEntityUsingSetId);
					break;
				case "Crwntbrreason":
					relations.Add(CrwNTBRReasonEntity.Relations.CrwNTBRReasonEntityUsingNtnIdNtnParentId);
					break;
				case "CrwNTBRReasonType":
					relations.Add(CrwNTBRReasonEntity.Relations.CrwNTBRReasonTypeEntityUsingNtbId);
					break;
				case "CrwReEmployStatu":
					relations.Add(CrwNTBRReasonEntity.Relations.CrwReEmployStatusEntityUsingCrsId);
					break;
				case "Crwntbrreasons":
					relations.Add(CrwNTBRReasonEntity.Relations.CrwNTBRReasonEntityUsingNtnParentId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary> Determines whether the relations of the entity have a particular entity on the opposing site of the relation
		/// by investigating the relations collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the passed in entity is on the opposing site of the relation of this entity, otherwise false</returns>
		/// <remarks>Not enough information in RelationCollection to determine if one-way only.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int fkCount=0;
			switch(propertyName)
			{
				case null:
					return (fkCount > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the passed in related entity, using the passed in field name to reference the proper member variable of this entity.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of field that is used in an intermediate element to reference the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "Crwntbrreason":
					SetupSyncCrwntbrreason(relatedEntity);
					break;
				case "CrwNTBRReasonType":
					SetupSyncCrwNTBRReasonType(relatedEntity);
					break;
				case "CrwReEmployStatu":
					SetupSyncCrwReEmployStatu(relatedEntity);
					break;
				case "Crwntbrreasons":
					this.Crwntbrreasons.Add((CrwNTBRReasonEntity)relatedEntity);
					break;
			}
		}
		
		/// <summary> Unsets the related entity of the property with the name specified. If the property holds a collection, the related entity is removed from that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field that is used in an intermediate element to reference the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "Crwntbrreason":
					DesetupSyncCrwntbrreason(false, true);
					break;
				case "CrwNTBRReasonType":
					DesetupSyncCrwNTBRReasonType(false, true);
					break;
				case "CrwReEmployStatu":
					DesetupSyncCrwReEmployStatu(false, true);
					break;
				case "Crwntbrreasons":
					base.PerformRelatedEntityRemoval(this.Crwntbrreasons, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}		
		}
		
		/// <summary> Gets a list of all entities referenced by this entity which depend on this entity. (e.g.: Addresses for a Customer entity). These entities depend
		/// on this entity for their persistence. When this entity is deleted, the list of entities returned by this method need also be deleted.</summary>
		/// <returns>List with IEntity2 references</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities referenced by this entity which this entity depend on. (e.g.: CreatedBy for an Order entity). This entity depends
		/// on the entities returned by this method for its persistence.</summary>
		/// <returns>List with IEntity2 references</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			if(_crwntbrreason!=null)
			{
				toReturn.Add(_crwntbrreason);
			}
			if(_crwNTBRReasonType!=null)
			{
				toReturn.Add(_crwNTBRReasonType);
			}
			if(_crwReEmployStatu!=null)
			{
				toReturn.Add(_crwReEmployStatu);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list of all entity collections directly referenced by this entity (e.g.: Addresses for a Customer Entity). 
		/// All entities in these collections are depending on this entity.</summary>
		/// <returns>List with IEntityCollection2 references</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(Crwntbrreasons);
			return toReturn;
		}

		/// <summary> Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwNTBRReasonRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "Crwntbrreasons", resetFKFields, new int[] { (int)CrwNTBRReasonFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}

		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail!=relatedEntity)
			{
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwNTBRReasonRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewPersonalDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewServiceDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwNTBRReasonRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "Crwntbrreasons", resetFKFields, new int[] { (int)CrwNTBRReasonFieldIndex.SetId } );
			_crewServiceDetail = null;
		}

		/// <summary> setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail!=relatedEntity)
			{
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwNTBRReasonRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewServiceDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crwntbrreason</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrwntbrreason(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crwntbrreason, new PropertyChangedEventHandler( OnCrwntbrreasonPropertyChanged ), "Crwntbrreason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwNTBRReasonRelations.CrwNTBRReasonEntityUsingNtnIdNtnParentIdStatic, true, signalRelatedEntity, "Crwntbrreasons", resetFKFields, new int[] { (int)CrwNTBRReasonFieldIndex.NtnParentId } );
			_crwntbrreason = null;
		}

		/// <summary> setups the sync logic for member _crwntbrreason</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrwntbrreason(IEntityCore relatedEntity)
		{
			if(_crwntbrreason!=relatedEntity)
			{
				DesetupSyncCrwntbrreason(true, true);
				_crwntbrreason = (CrwNTBRReasonEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crwntbrreason, new PropertyChangedEventHandler( OnCrwntbrreasonPropertyChanged ), "Crwntbrreason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwNTBRReasonRelations.CrwNTBRReasonEntityUsingNtnIdNtnParentIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrwntbrreasonPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crwNTBRReasonType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrwNTBRReasonType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crwNTBRReasonType, new PropertyChangedEventHandler( OnCrwNTBRReasonTypePropertyChanged ), "CrwNTBRReasonType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwNTBRReasonRelations.CrwNTBRReasonTypeEntityUsingNtbIdStatic, true, signalRelatedEntity, "Crwntbrreasons", resetFKFields, new int[] { (int)CrwNTBRReasonFieldIndex.NtbId } );
			_crwNTBRReasonType = null;
		}

		/// <summary> setups the sync logic for member _crwNTBRReasonType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrwNTBRReasonType(IEntityCore relatedEntity)
		{
			if(_crwNTBRReasonType!=relatedEntity)
			{
				DesetupSyncCrwNTBRReasonType(true, true);
				_crwNTBRReasonType = (CrwNTBRReasonTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crwNTBRReasonType, new PropertyChangedEventHandler( OnCrwNTBRReasonTypePropertyChanged ), "CrwNTBRReasonType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwNTBRReasonRelations.CrwNTBRReasonTypeEntityUsingNtbIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrwNTBRReasonTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crwReEmployStatu</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrwReEmployStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crwReEmployStatu, new PropertyChangedEventHandler( OnCrwReEmployStatuPropertyChanged ), "CrwReEmployStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwNTBRReasonRelations.CrwReEmployStatusEntityUsingCrsIdStatic, true, signalRelatedEntity, "Crwntbrreasons", resetFKFields, new int[] { (int)CrwNTBRReasonFieldIndex.CrsId } );
			_crwReEmployStatu = null;
		}

		/// <summary> setups the sync logic for member _crwReEmployStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrwReEmployStatu(IEntityCore relatedEntity)
		{
			if(_crwReEmployStatu!=relatedEntity)
			{
				DesetupSyncCrwReEmployStatu(true, true);
				_crwReEmployStatu = (CrwReEmployStatusEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crwReEmployStatu, new PropertyChangedEventHandler( OnCrwReEmployStatuPropertyChanged ), "CrwReEmployStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwNTBRReasonRelations.CrwReEmployStatusEntityUsingCrsIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrwReEmployStatuPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

#if !CF
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrwNTBRReasonEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crwntbrreasons = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwNTBRReasonEntity>)info.GetValue("_crwntbrreasons", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwNTBRReasonEntity>));
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crwntbrreason = (CrwNTBRReasonEntity)info.GetValue("_crwntbrreason", typeof(CrwNTBRReasonEntity));
				if(_crwntbrreason!=null)
				{
					_crwntbrreason.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crwNTBRReasonType = (CrwNTBRReasonTypeEntity)info.GetValue("_crwNTBRReasonType", typeof(CrwNTBRReasonTypeEntity));
				if(_crwNTBRReasonType!=null)
				{
					_crwNTBRReasonType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crwReEmployStatu = (CrwReEmployStatusEntity)info.GetValue("_crwReEmployStatu", typeof(CrwReEmployStatusEntity));
				if(_crwReEmployStatu!=null)
				{
					_crwReEmployStatu.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the serialization of this entity object.</summary>
		/// <param name="info">The serialization info object.</param>
		/// <param name="context">Context info object.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crwntbrreasons", ((_crwntbrreasons!=null) && (_crwntbrreasons.Count>0) && !this.MarkedForDeletion)?_crwntbrreasons:null);
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
				info.AddValue("_crwntbrreason", (!this.MarkedForDeletion?_crwntbrreason:null));
				info.AddValue("_crwNTBRReasonType", (!this.MarkedForDeletion?_crwNTBRReasonType:null));
				info.AddValue("_crwReEmployStatu", (!this.MarkedForDeletion?_crwReEmployStatu:null));

			}

			base.GetObjectData(info, context);
		}
#endif	// #if !CF

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets / sets whether the entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs the validation rules of this entity and records the errors found per field.</summary>
		/// <returns>true if the entity has no field errors</returns>
		public bool ValidateThis()
		{
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string error = rule.Value();
				if(!string.IsNullOrEmpty(error))
				{
					this.SetEntityFieldError(rule.Key, error, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			IsValidEntity = (base.DataErrorInfoErrorsPerField == null) || (base.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>Fills the created / updated by and on fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						if(userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets / sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Stamps the audit fields, validates the entity and generates a missing primary key before it is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if(base.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> fieldError in base.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(fieldError.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			if(this.IsNew)
			{
				IEntity2 entity = this;
				if(entity.PrimaryKeyFields.Count == 1)
				{
					if(entity.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(entity.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if(keyGenerator.IsEvraToStandardIdentifier(entity))
							{
								string primaryKey = keyGenerator.GeneratePrimaryKey(entity);
								entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets an error on the field specified and signals the change of that field.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
	}
}
