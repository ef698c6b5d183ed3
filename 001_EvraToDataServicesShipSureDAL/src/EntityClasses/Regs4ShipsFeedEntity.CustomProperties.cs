using System;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class Regs4ShipsFeedEntity : CommonEntityBase
	{
		/// <summary>The RfsId property of the Entity Regs4ShipsFeed<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Regs4ShipsFeed"."RfsId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
        /// <exception cref="EntityPropertyDoesntExistException{T}">In case the property isn't found in this entity class a exception of type
		/// EntityPropertyDoesntExistException of string is thrown.  EntityPropertyDoesntExistException of T derives from EntityPropertyDoesntExistException 
		/// which derives from ORMException, so catch blocks catching ORMException catch this exception as well.</exception>
		public virtual System.String RfsId
		{
			// The cast assumes the field is never null; it maps to a non-nullable NVarChar(128)
			// primary key.
			get { return (System.String)GetValue((int)Regs4ShipsFeedFieldIndex.RfsId, true); }
			// Changing the key of a fetched entity marks the field changed; OnBeforeEntitySave
			// only generates a key when it is still null.
			set	{ SetValue((int)Regs4ShipsFeedFieldIndex.RfsId, value); }
		}
		/// <summary>The RfsPublishedDt property of the Entity Regs4ShipsFeed<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Regs4ShipsFeed"."RfsPublishedDt".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        /// <exception cref="EntityPropertyDoesntExistException{T}">In case the property isn't found in this entity class a exception of type
		/// EntityPropertyDoesntExistException of string is thrown.  EntityPropertyDoesntExistException of T derives from EntityPropertyDoesntExistException 
		/// which derives from ORMException, so catch blocks catching ORMException catch this exception as well.</exception>
		public virtual System.DateTime RfsPublishedDt
		{
			// Casting to a non-nullable DateTime throws if the stored value is null, such as on a
			// new entity that was never assigned.
			get { return (System.DateTime)GetValue((int)Regs4ShipsFeedFieldIndex.RfsPublishedDt, true); }
			set	{ SetValue((int)Regs4ShipsFeedFieldIndex.RfsPublishedDt, value); }
		}
		/// <summary>The RfsSummary property of the Entity Regs4ShipsFeed<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Regs4ShipsFeed"."RfsSummary".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        /// <exception cref="EntityPropertyDoesntExistException{T}">In case the property isn't found in this entity class a exception of type
		/// EntityPropertyDoesntExistException of string is thrown.  EntityPropertyDoesntExistException of T derives from EntityPropertyDoesntExistException 
		/// which derives from ORMException, so catch blocks catching ORMException catch this exception as well.</exception>
		public virtual System.String RfsSummary
		{
			// Maps to an NVarChar with no length given, so the summary is not capped here.
			get { return (System.String)GetValue((int)Regs4ShipsFeedFieldIndex.RfsSummary, true); }
			set	{ SetValue((int)Regs4ShipsFeedFieldIndex.RfsSummary, value); }
		}
		/// <summary>The RfsTitle property of the Entity Regs4ShipsFeed<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Regs4ShipsFeed"."RfsTitle".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        /// <exception cref="EntityPropertyDoesntExistException{T}">In case the property isn't found in this entity class a exception of type
		/// EntityPropertyDoesntExistException of string is thrown.  EntityPropertyDoesntExistException of T derives from EntityPropertyDoesntExistException 
		/// which derives from ORMException, so catch blocks catching ORMException catch this exception as well.</exception>
		public virtual System.String RfsTitle
		{
			// The column holds 200 characters; longer titles are not trimmed by this setter.
			get { return (System.String)GetValue((int)Regs4ShipsFeedFieldIndex.RfsTitle, true); }
			set	{ SetValue((int)Regs4ShipsFeedFieldIndex.RfsTitle, value); }
		}
		/// <summary>The RfsUrl property of the Entity Regs4ShipsFeed<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Regs4ShipsFeed"."RfsUrl".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        /// <exception cref="EntityPropertyDoesntExistException{T}">In case the property isn't found in this entity class a exception of type
		/// EntityPropertyDoesntExistException of string is thrown.  EntityPropertyDoesntExistException of T derives from EntityPropertyDoesntExistException 
		/// which derives from ORMException, so catch blocks catching ORMException catch this exception as well.</exception>
		public virtual System.String RfsUrl
		{
			// The column holds 500 characters; longer links are not trimmed by this setter.
			get { return (System.String)GetValue((int)Regs4ShipsFeedFieldIndex.RfsUrl, true); }
			set	{ SetValue((int)Regs4ShipsFeedFieldIndex.RfsUrl, value); }
		}
		/// <summary>The Rowguid property of the Entity Regs4ShipsFeed<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Regs4ShipsFeed"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        /// <exception cref="EntityPropertyDoesntExistException{T}">In case the property isn't found in this entity class a exception of type
		/// EntityPropertyDoesntExistException of string is thrown.  EntityPropertyDoesntExistException of T derives from EntityPropertyDoesntExistException 
		/// which derives from ORMException, so catch blocks catching ORMException catch this exception as well.</exception>
		public virtual System.Guid Rowguid
		{
			// Casting to a non-nullable Guid throws if the value was never set on a new entity.
			get { return (System.Guid)GetValue((int)Regs4ShipsFeedFieldIndex.Rowguid, true); }
			set	{ SetValue((int)Regs4ShipsFeedFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.Regs4ShipsFeedEntity; } }
		
		/// <summary>Initializes this instance, should be called always by derived entities</summary>
		protected override void OnInitialized()
		{
			// Derived classes that override this must keep calling the base.
			base.OnInitialized();
		}
	}
}
