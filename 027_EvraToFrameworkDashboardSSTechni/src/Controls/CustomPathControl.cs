/*
 * Shows a clickable path icon whose geometry, fill and size come from DashboardStyleSelector,
 * chosen by the bound Value together with FieldPropertyBindingName and IsForVesselLevel. Only a
 * change of Value starts the selection, through OnValueChange, so the other two inputs must be in
 * place before Value arrives. When the template is applied the control falls back to its minus
 * look, then repeats the selection if Value was ever set, since the fallback would otherwise
 * overwrite an earlier choice.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using EvraTo.Framework.Dashboards.SSTechnicalManager;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.Controls
{
    public class CustomPathControl : System.Windows.Controls.Button
    {
        ///<summary> Identifies the Value dependency property.</summary>   
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value", typeof(object),
            typeof(CustomPathControl),
            new PropertyMetadata("N/A", OnValueChange));
        /// <summary>
        /// The default of "N/A" never raises OnValueChange, because the callback runs only when the
        /// value changes, so an unset control keeps the minus look.
        /// </summary>
        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }


        /// <summary>Identifies the Data dependency property.</summary>   
        public static readonly DependencyProperty DataProperty = DependencyProperty.Register(
           "Data", typeof(Geometry),
          typeof(CustomPathControl));
        public Geometry Data
        {
            get { return (Geometry)GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }


        /// <summary>Identifies the Field Property Binding Name dependency property.</summary>   
        public static readonly DependencyProperty FieldPropertyBindingNameProperty = DependencyProperty.Register(
            "FieldPropertyBindingName", typeof(string),
            typeof(CustomPathControl),
            new PropertyMetadata(string.Empty));
        /// <summary>
        /// Has no change callback, so setting it after Value does not redo the selection.
        /// </summary>
        public string FieldPropertyBindingName
        {
            get { return (string)GetValue(FieldPropertyBindingNameProperty); }
            set { SetValue(FieldPropertyBindingNameProperty, value); }
        }

        public static readonly DependencyProperty FillProperty = DependencyProperty.Register
           ("Fill",
             typeof(Brush),
             typeof(CustomPathControl),
             new PropertyMetadata(Brushes.White));
        public Brush Fill
        {
            get { return (Brush)GetValue(FillProperty); }
            set { SetValue(FillProperty, value); }
        }

        /// <summary>
        /// The metadata passes no callback, so toggling this flag alone leaves the current icon in
        /// place.
        /// </summary>
        public static readonly DependencyProperty IsForVesselLevelProperty = DependencyProperty.Register("IsForVesselLevel", typeof(bool), typeof(CustomPathControl), new PropertyMetadata(false, null, null));
        public bool IsForVesselLevel
        {
            get { return (bool)GetValue(IsForVesselLevelProperty); }
            set { SetValue(IsForVesselLevelProperty, value); }
        }
        /// <summary>
        /// Runs when the template is applied and sets Data, Fill, Height and Width to the
        /// minus icon at 8 by 5, then runs the selector again when Value has been set.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            Data = FindResource("MinusGeometry") as Geometry;
            Fill = FindResource("BrushBlack") as Brush;
            Height = 8;
            Width = 5;
            // BaseValueSource.Default means Value was never set locally, by style or by binding;
            // any other source means a selection may already have run and been overwritten above.
            // Empty event args are enough because OnValueChange reads everything from the control.
            if (DependencyPropertyHelper.GetValueSource(this, ValueProperty).BaseValueSource != BaseValueSource.Default)
                OnValueChange(this, new DependencyPropertyChangedEventArgs());
        }
        private static void OnValueChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            string fieldPropertyBindingName = d.GetValue(FieldPropertyBindingNameProperty) as string;
            var value = d.GetValue(ValueProperty);
            bool isForVesselLevel = (bool)d.GetValue(IsForVesselLevelProperty);

            // A detached element has no parent, so FindResource on it searches only application
            // and theme resources, not resources on this control or its ancestors; a missing key
            // throws instead of returning null.
            FrameworkElement frameworkElement = new FrameworkElement();

            var customPathButtonProperty = DashboardStyleSelector.GetValue(value, fieldPropertyBindingName, isForVesselLevel);
            // A null result from the selector leaves geometry, fill and size as they are, for
            // example the minus look set in OnApplyTemplate.
            if (customPathButtonProperty != null)
            {
                if (customPathButtonProperty.Geometry != null)
                    d.SetValue(DataProperty, frameworkElement.FindResource(customPathButtonProperty.Geometry) as Geometry);

                if (customPathButtonProperty.Brush != null)
                    d.SetValue(FillProperty, frameworkElement.FindResource(customPathButtonProperty.Brush) as Brush);

                d.SetValue(FrameworkElement.HeightProperty, customPathButtonProperty.Height);
                d.SetValue(FrameworkElement.WidthProperty, customPathButtonProperty.Width);

            }
        }
    }
}
