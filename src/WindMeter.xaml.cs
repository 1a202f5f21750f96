using System.Windows;
using System.Windows.Controls;

namespace NMT.Wpf.Controls
{
    /// <summary>
    /// Shows a wind speed as text and a wind direction as a pointer.
    /// </summary>
    public partial class WindMeter : UserControl
    {
        /// <summary>
        /// Identifies the <see cref="Wind"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty WindProperty =
            DependencyProperty.Register("Wind", typeof(double), typeof(WindMeter));

        /// <summary>
        /// Identifies the <see cref="Direction"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DirectionProperty =
            DependencyProperty.Register("Direction", typeof(double), typeof(WindMeter));

        public WindMeter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The wind speed, shown as text.
        /// </summary>
        public double Wind
        {
            get { return (double)GetValue(WindProperty); }
            set { SetValue(WindProperty, value); }
        }

        /// <summary>
        /// The wind direction in degrees, 0 at the top and turning clockwise.
        /// </summary>
        public double Direction
        {
            get { return (double)GetValue(DirectionProperty); }
            set { SetValue(DirectionProperty, value); }
        }
    }
}
