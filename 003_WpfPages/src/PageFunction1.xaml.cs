using System.Windows;
using System.Windows.Navigation;

namespace Wpf_Pages
{
    /// <summary>
    /// Interaction logic for PageFunction1.xaml
    /// </summary>
    public partial class PageFunction1 : PageFunction<SimpleData>
    {
        public PageFunction1()
        {
            InitializeComponent();
        }

        void button_OK_Click(object sender, RoutedEventArgs e)
        {
            SimpleData data = new SimpleData();
            data.Text = textBox1.Text;
            OnReturn(new ReturnEventArgs<SimpleData>(data));
        }

        /// <summary>
        /// A null result tells the caller that the user cancelled.
        /// </summary>
        void button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            OnReturn(new ReturnEventArgs<SimpleData>(null));
        }
    }
}
