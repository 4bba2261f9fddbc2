using System.ComponentModel;

namespace Wpf_UserControls
{
    /// <summary>
    /// Holds one city event and raises change notifications so bound controls refresh. MinYear and
    /// MaxYear give the allowed year range of 2000 to 2009.
    /// </summary>
    public class CityData : INotifyPropertyChanged
    {
        // Минимальное и максимальное возможные значения года для городского события:

        // Минимальный год - 2000, максимальный год - 2009.
        private static int minYear = 2000, maxYear = 2009;

        //публичные геттеры
        public static int MinYear { get => minYear; }
        public static int MaxYear { get => maxYear; }


        // Поля, инкапсулированные свойствами
        private string city;
        private int year;
        private string city_event;

        //Отдельный геттер и сеттер для CityData - чтобы вытаскивать и устанавливать всё разом

        public CityData CityObject
        {
            // Returns the object itself, so a binding to CityObject yields the whole record.
            get => this;
            set 
            { 
                // Copies the three fields from value, so a null value throws here. Only
                // "CityObject" is raised, not the single-field names.
                this.city = value.city;
                this.year = value.year;
                this.city_event = value.city_event;
                // уведомляем о том, что всё свойство менялось:
                RaisePropertyChangedEvent("CityObject");
            }
        }

        //преобразование в строку для удобства работы:
        public override string ToString()
        {
            // Each part gets two leading spaces. A default object gives "  Москва  2000  Default
            // Event".
            return "  " + this.city + "  " + this.year + "  " + this.city_event;
        }

        public CityData()
        {
            this.city = "Москва";
            this.year = minYear;
            this.city_event = "Default Event";
        }

        public CityData(string city, int year, string city_event)
        {
            this.city = city;
            this.year = year;
            this.city_event = city_event;

        }

        //.свойства и методы для адаптации стандартной системы интерфейса INotifyPropertyChanged сообщающей об изменениях как  класса

        //Свойства, используемые для выявления изменений, сделанных в классе
        //Ни одно из этих свойств не указывает на ошибку, т.к.
        //у всех есть гарантированные допустимые значения.

        public string City
        {
            get => city;

            set
            {
                this.city = value;
                // The second notification also refreshes bindings to the whole CityObject.
                RaisePropertyChangedEvent("City");
                RaisePropertyChangedEvent("CityObject");
            }
        }

        public int Year
        {
            get => year;
            set
            {
                this.year = value;
                RaisePropertyChangedEvent("Year");
                RaisePropertyChangedEvent("CityObject");
            }
        }

        public string CityEvent
        {
            get => city_event;
            set
            {
                this.city_event = value;
                RaisePropertyChangedEvent("CityEvent");
                RaisePropertyChangedEvent("CityObject");
            }
        }

        //Собственное событие интерфейса INotifyPropertyChanged.
        public event PropertyChangedEventHandler PropertyChanged;

        //Метод, который выясняет, есть ли обработчики, и запускает их при необходимости.
        //Нужен для всех имплементированных НЕСТАТИЧЕСКИХ методов и свойств
        private void RaisePropertyChangedEvent(string PropertyName)
        {
            // With no subscribers the event is null, so nothing is raised.
            if (PropertyChanged != null)
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(PropertyName));
        }


    }
}
