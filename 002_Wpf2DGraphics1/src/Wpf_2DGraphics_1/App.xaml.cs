using System.Windows;

namespace Wpf_2DGraphics_1
{
    public partial class App : Application
    {
    }
}
