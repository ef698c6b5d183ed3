/*
 * Plain data shapes for a form detail response with no logic, so any parsing or checks happen in
 * the code that fills them. FormDetailResponse wraps one AssetForm, which refers to a Thumbnail
 * and a CanvasSize. Field groups a Position, a Size and a Property, and Property in turn holds a
 * DataSource and an ImageDimension. Events links an EventControl and an EventListener. Nothing in
 * this file refers to Field or Events.
 */
using System;
using System.Collections.Generic;


namespace EvraTo.Framework.Common.Model.VForms
{
    public class FormDetailResponse
    {
        public AssetForm Result { get; set; }
    }

    public class AssetForm
    {
        public int FormId { get; set; }

        public string Name { get; set; }

        public string Entity { get; set; }

        public int CustomerId { get; set; }

        public int InheritedFormId { get; set; }

        public string Status { get; set; }

        public int SchemaId { get; set; }

        /// <summary>
        /// Nullable, so an absent timestamp stays null instead of falling back to
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? CreatedDateTime { get; set; }

        public string CreatedBy { get; set; }

        public DateTime? UpdatedDateTime { get; set; }

        public string UpdatedBy { get; set; }

        public int VersionId { get; set; }

        /// <summary>
        /// A bool? has three states: true, false, or null when the value was never supplied.
        /// </summary>
        public bool? ActiveVersion { get; set;}

        public bool? Active { get; set; }

        public int TemplateId { get; set;}

        public Thumbnail Thumbnail { get; set; }

        public string Type { get; set; }

        public CanvasSize CanvasSize { get; set; }
        /// <summary>
        /// Stays null until a caller or deserializer assigns a list, so readers must check it
        /// before enumerating.
        /// </summary>
        public List<string> EPermitDescription { get; set; }
        
    }


    public class Field
    {
        public Position Position { get; set; }

        public Size Size { get; set; }

        public Property Property { get; set; }

        public bool IsComponent { get; set; }
    }

    public class Position
    {
        public int XAxis { get; set; }

        public int YAxis { get; set; }

        /// <summary>
        /// ZIndex is a double while the two axes are ints, so layering values can be fractional
        /// even though positions cannot.
        /// </summary>
        public double ZIndex { get; set; }
    }

    public class Size
    {
        public int Width { get; set; }

        public int Height { get; set; }
    }

    public class Property
    {
        public string Type { get; set; }

        public string Control { get; set; }

        public string Label { get; set; }

        public string Key { get; set;}

        public string Placeholder { get; set; }

        public DataSource DataSource { get; set; }

        public ImageDimension ImageDimension { get; set; }

        public string DateFormat { get; set; }

        /// <summary>
        /// An int with no nullable form, so an unset row count reads as 0.
        /// </summary>
        public int TextAreaRow { get; set; }
    }

    public class DataSource
    {
        public string Type { get; set; }

        public string Url { get; set; }

        public string ValueProperty { get; set; }

        public string TextProperty { get; set; }

        public string Method { get; set; }
    }

    public class ImageDimension
    {
        public int Width { get; set; }

        public int Height { get; set; }
    }

    public class Thumbnail
    {
        public int DocId { get; set; }

        public string Description { get; set; }
    }

    public class Events
    {
        public string Id { get; set; }

        public string ParentId { get; set; }

        public string EventType { get; set; }

        public EventControl EventControl { get; set; }

        public EventListener EventListener { get; set; }

    }

    public class EventControl
    {
        public string Id { get; set; }

        public string Name { get; set; }
    }

    public class EventListener
    {
        public string Id { get; set; }

        public string Name { get; set; }
    }

    public class CanvasSize
    {
        public string SelectedDimension { get; set; }

        public int CanvasHeight { get; set; }

        public int CanvasWidth { get; set; }

    }

}
