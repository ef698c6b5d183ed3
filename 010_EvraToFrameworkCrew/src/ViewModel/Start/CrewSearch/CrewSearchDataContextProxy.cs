/*
 * Wraps any object in a dependency property on a Freezable, so XAML can bind to it as a resource
 * and read the value through DataSource.
 */
using System.Windows;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public class CrewSearchDataContextProxy : Freezable
    {
        /// <summary>
        /// 依赖属性——数据源
        /// 不同于ListBox等的ItemsSource属性，数据源可以是任何object
        /// </summary>
        public static readonly DependencyProperty DataProperty =
            DependencyProperty.Register("DataSource", typeof(object), typeof(CrewSearchDataContextProxy),
                                         new UIPropertyMetadata(default(System.Windows.PropertyChangedCallback)));

        /// <summary>
        /// 克隆数据对象
        /// </summary>
        /// <returns>数据对象</returns>
        protected override Freezable CreateInstanceCore()
        {
            // Freezable cloning calls this for a fresh empty proxy, and the base class copies
            // DataSource into it.
            return new CrewSearchDataContextProxy();
        }

        /// <summary>
        /// 引用的数据
        /// </summary>
        public object DataSource
        {
            // Reads and writes go through DataProperty, whose registered name matches this
            // property.
            get { return GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }
    }
}
