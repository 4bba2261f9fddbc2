using System.Collections.Generic;

namespace Wpf_UserControls
{
    /// <summary>
    /// Список городских событий для listBox1 и cityControl_list.
    /// </summary>
    public class CityDataList
    {
        private List<CityData> data_list = new List<CityData>
        {
            new CityData("Москва", 2000, "Событие в Москве"),
            new CityData("Санкт-Петербург", 2003, "Событие в Санкт-Петербурге"),
            new CityData("Новосибирск", 2005, "Событие в Новосибирске"),
            new CityData("Казань", 2009, "Событие в Казани")
        };

        public List<CityData> DataList { get => data_list; }

        //все города, по одному в строке:
        public override string ToString()
        {
            return string.Join("\n", data_list);
        }
    }
}
