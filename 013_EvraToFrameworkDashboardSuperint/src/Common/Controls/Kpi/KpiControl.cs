/*
 * Defines a templated WPF control that shows a key performance indicator through five dependency
 * properties: trend direction, value quality, value text, title and KPI type. Three internal
 * classes close SimpleEnumTypeConverter over the three enum types those properties use. Bindings
 * and styles work through the registered DependencyProperty fields. The CLR properties only
 * forward to GetValue and SetValue, so they add no logic of their own. The static constructor ties
 * the control to a style keyed on its own type.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.Common.Controls.Kpi
{
    using System.Windows;
    using System.Windows.Controls;
    using EvraTo.Framework.Dashboard.Superintendent.Common.Converters;

    /// <summary>
    /// Each of these three classes only closes the generic converter over one enum and adds no
    /// members.
    /// </summary>
    internal class DirectionTypeConverter : SimpleEnumTypeConverter<KpiDirection> { }
    internal class QualityTypeConverter : SimpleEnumTypeConverter<KpiValueQuality> { }
    internal class TypeTypeConverter : SimpleEnumTypeConverter<KpiType> { }
    
    public class KpiControl : Control
    {
        /// <summary>
        /// No change callback is registered for this or any other property here, so a new value
        /// only affects whatever the template binds to it.
        /// </summary>
        public static readonly DependencyProperty TrendingDirectionProperty =
            DependencyProperty.Register("TrendingDirection", typeof(KpiDirection), typeof(KpiControl), 
                new PropertyMetadata(KpiDirection.None));

        public static readonly DependencyProperty ValueQualityProperty =
            DependencyProperty.Register("ValueQuality", typeof(KpiValueQuality), typeof(KpiControl), 
                new PropertyMetadata(KpiValueQuality.Neutral));

        /// <summary>
        /// Value is held as text, so any number formatting happens before it is set. It defaults to
        /// null, while Title defaults to an empty string.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(string), typeof(KpiControl),
                new PropertyMetadata(null));

        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(string), typeof(KpiControl), 
                new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty KpiTypeProperty =
            DependencyProperty.Register("KpiType", typeof(KpiType), typeof(KpiControl),
                new PropertyMetadata(KpiType.Numeric));
        
        public KpiDirection TrendingDirection
        {
            get { return (KpiDirection)GetValue(TrendingDirectionProperty); }
            set { SetValue(TrendingDirectionProperty, value); }
        }

        public KpiValueQuality ValueQuality
        {
            get { return (KpiValueQuality)GetValue(ValueQualityProperty); }
            set { SetValue(ValueQualityProperty, value); }
        }

        public string Value
        {
            get { return (string)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public KpiType KpiType
        {
            get { return (KpiType)GetValue(KpiTypeProperty); }
            set { SetValue(KpiTypeProperty, value); }
        }

        static KpiControl()
        {
            // Without this override, WPF would keep looking up Control's default style. With it,
            // the control takes its template from a theme style keyed on typeof(KpiControl).
            DefaultStyleKeyProperty.OverrideMetadata(typeof(KpiControl), new FrameworkPropertyMetadata(typeof(KpiControl)));
        }
    }
}
