/*
 * Two CityControl instances are bound to CityData objects: one to the current item of the city
 * list set as the window's DataContext, the other to a single standalone CityData. The buttons
 * then replace the standalone control's value, or show its value or the whole list in a message
 * box.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using System.Windows.Data;

namespace Wpf_UserControls
{
    /// <summary>
    /// Логика взаимодействия для Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        private CityDataList data_list = new CityDataList();
        private CityData data_alone = new CityData();

        public Window1()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            //взяли список из предыдущей лабораторной - создали в ней как property все города: 
            this.DataContext = data_list.DataList;
            listBox1.ItemsSource = this.data_list.DataList;

            // инициализировали контекст, залили данные через Binding:
            Binding b = new Binding();
            // With no Source set, the path resolves against the DataContext collection, so
            // cityControl_list follows that collection's current item.
            b.Path = new PropertyPath("CityObject");
            cityControl_list.SetBinding(CityControl.CityDataProperty, b);
            
            Binding d = new Binding();
            // An explicit Source ties this control to data_alone instead of the list.
            d.Source = data_alone;
            d.Path = new PropertyPath("CityObject");
            cityControl_alone.SetBinding(CityControl.CityDataProperty, d);
        }

        // проверяем корректность (см. пример) программы
        private void button_set_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The year 2002 lies inside the CityData.MinYear–MaxYear range of 2000–2009.
                this.cityControl_alone.CityData = new CityData("Вологда", 2002, "abcd");
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }

        private void button_set_with_error_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The year 177 is outside the 2000–2009 range.
                this.cityControl_alone.CityData = new CityData("Киев", 177, "Событие в Киеве");
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }

        private void button_get_property_Click(object sender, RoutedEventArgs e)
        {
            //выводим собственно CityData
            MessageBox.Show(this.cityControl_alone.CityData.ToString());
        }

        private void button_get_list_Click(object sender, RoutedEventArgs e)
        {
          MessageBox.Show(this.data_list.ToString());
        }
    }
}
