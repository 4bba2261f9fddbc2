/*
 * Holds a text and an RGB colour stored as three bytes, and raises PropertyChanged whenever either
 * is set. Brush converts between the byte array and a SolidColorBrush on every read and write.
 */
using System;
using System.ComponentModel;
using System.Windows.Media;

namespace Wpf_Pages
{
    [Serializable]
    public class SimpleData : INotifyPropertyChanged
    {
        string text = "Default";
        /// <summary>
        /// Indexes 0, 1 and 2 hold red, green and blue, in the order Brush reads and writes them.
        /// </summary>
        byte[] color = new byte[] { 200, 200, 200 };

        public SimpleData()
        { }

        public SimpleData(string text, byte[] color)
        {
            this.text = text;
            // The caller's array is kept by reference, so setting Brush later writes into that
            // same array.
            this.color = color;
        }

        public string Text
        {
            set
            {
                text = value;

                if (this.PropertyChanged != null)
                    this.PropertyChanged(this,
                        new PropertyChangedEventArgs("Text"));
            }
            get
            {
                return text;
            }
        }

        public SolidColorBrush Brush
        {
            set
            {
                color[0] = value.Color.R;
                color[1] = value.Color.G;
                color[2] = value.Color.B;

                if (this.PropertyChanged != null)
                    this.PropertyChanged(this,
                        new PropertyChangedEventArgs("Brush"));
            }
            get
            {
                // Each get builds a new brush, so changing the returned brush leaves this object
                // unchanged.
                return new SolidColorBrush(
                    Color.FromRgb(color[0], color[1], color[2]));
            }
        }

        public override string ToString()
        {
            return ("  " + text + "  " + color[0] + " " + color[1] + " " + color[2]);
        }

        /// <summary>
        /// Kept out of serialization so that subscribers are not saved along with the data.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
