/*
 * Stand-in for MahApps.Metro's MetroProgressBar (the package is not served here): a plain WPF
 * ProgressBar under the MahApps XAML namespace, so pages that use the tag build and show a bar.
 */
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://metro.mahapps.com/winfx/xaml/controls", "MahApps.Metro.Controls")]

namespace MahApps.Metro.Controls
{
    public class MetroProgressBar : ProgressBar
    {
    }
}
