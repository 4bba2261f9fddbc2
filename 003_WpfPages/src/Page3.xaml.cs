/*
 * Opens PageFunction1 when the hyperlink is clicked and shows what it returns in textBox_return.
 * The Return handler is subscribed before navigating, so the returned SimpleData reaches
 * pageFunction_Return.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace Wpf_Pages
{
    /// <summary>
    /// Interaction logic for Page3.xaml
    /// </summary>
    public partial class Page3 : Page
    {
        public Page3()
        {
            InitializeComponent();
        }

        void Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            // Instantiate the page function
            PageFunction1 pageFunction = new PageFunction1();

            // Subscribe to the Return event
            pageFunction.Return +=
                new ReturnEventHandler<SimpleData>(pageFunction_Return);

            // Navigate to it
            NavigationService.Navigate(pageFunction);
        }

        void pageFunction_Return(object sender, ReturnEventArgs<SimpleData> e)
        {
            // A null Result is taken to mean cancel; otherwise the returned object's Text is
            // shown.
            if (e.Result == null)
            {
                textBox_return.Text = "Cancel Pressed";
            }
            else
            {
                textBox_return.Text = e.Result.Text;
            }
        }
    }
}
