using System.Windows;
using System.Windows.Controls;

namespace Wpf_Pages
{
    /// <summary>
    /// Interaction logic for Page1.xaml
    /// </summary>
    public partial class Page1 : Page
    {
        public Page1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills Page2's text blocks before navigating to it.
        /// </summary>
        void Hyperlink_Page2_Click(object sender, RoutedEventArgs e)
        {
            Page2 page = new Page2();
            page.textBlock2.Text = "From Page1:";
            page.textBlock1.Text = textBox1.Text;
            NavigationService.Navigate(page);
        }
    }
}
