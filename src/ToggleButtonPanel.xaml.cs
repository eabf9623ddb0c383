using System.Windows;
using System.Windows.Controls;
namespace App.Licensing
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using System.Collections.Concurrent;
    using System.Media;
    public sealed partial class ToggleButtonPanel : System.Windows.Controls.UserControl
    {
        public ToggleButtonPanel()
        {
            InitializeComponent();
        }
    }
}
