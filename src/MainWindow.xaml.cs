/*
 * Each click of the button gives every control of exact type WindMeter in the window's visual tree
 * random Wind and Direction values. The controls are found by a lazy recursive walk that visits
 * each parent before its children.
 */
using NMT.Wpf.Controls;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DemoApp
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        Random random = new Random();
        public MainWindow()
        {
            InitializeComponent();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {         
            foreach (WindMeter windmeter in FindInVisualTreeDown(this, typeof(WindMeter)))
            {
                windmeter.Wind = random.Next(1, 40);
                // Upper bounds of Random.Next are exclusive, so Wind falls in 1 to 39 and
                // Direction in 0 to 359.
                windmeter.Direction = random.Next(0, 360);
            }
        }
    
     
        private static IEnumerable<DependencyObject> FindInVisualTreeDown(DependencyObject obj, Type type)
        {
            if (obj != null)
            {
                // The types must match exactly, so instances of subclasses of the requested type
                // are not returned.
                if (obj.GetType() == type)
                {
                    yield return obj;
                }

                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
                {
                    foreach (DependencyObject child in FindInVisualTreeDown(VisualTreeHelper.GetChild(obj, i), type))
                    {
                        if (child != null)
                        {
                            yield return child;
                        }
                    }
                }
            }
        }
    }
}
