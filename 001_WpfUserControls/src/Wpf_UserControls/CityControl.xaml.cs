using System.Windows;
using System.Windows.Controls;

namespace Wpf_UserControls
{
    /// <summary>
    /// Показывает и правит город, год и событие одной записи CityData.
    /// </summary>
    public partial class CityControl : UserControl
    {
        // Двусторонняя привязка по умолчанию; год вне MinYear..MaxYear отвергается (SetValue бросает исключение).
        public static readonly DependencyProperty CityDataProperty =
            DependencyProperty.Register("CityData", typeof(CityData), typeof(CityControl),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault),
                IsValidCityData);

        public CityData CityData
        {
            get => (CityData)GetValue(CityDataProperty);
            set => SetValue(CityDataProperty, value);
        }

        public CityControl()
        {
            InitializeComponent();
        }

        private static bool IsValidCityData(object value)
        {
            CityData data = (CityData)value;
            return data == null || (data.Year >= CityData.MinYear && data.Year <= CityData.MaxYear);
        }
    }
}
