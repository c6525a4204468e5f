// A stand-in for Telerik's RadTreeView (Telerik UI for WPF), which no package registry serves:
// only the members that LoadOnDemandWPFProblem uses.
[assembly: System.Windows.Markup.XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows
{
    using System.Windows;

    public class RadRoutedEventArgs : RoutedEventArgs
    {
        public RadRoutedEventArgs(RoutedEvent routedEvent, object source)
            : base(routedEvent, source)
        {
        }
    }
}

namespace Telerik.Windows.Controls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;

    public class RadTreeView : TreeView
    {
        public static readonly RoutedEvent LoadOnDemandEvent = EventManager.RegisterRoutedEvent(
            "LoadOnDemand", RoutingStrategy.Bubble, typeof(EventHandler<RadRoutedEventArgs>), typeof(RadTreeView));

        /// <summary>
        /// Raised by an item that is expanded while its IsLoadOnDemandEnabled is true.
        /// </summary>
        public event EventHandler<RadRoutedEventArgs> LoadOnDemand
        {
            add
            {
                this.AddHandler(LoadOnDemandEvent, value);
            }
            remove
            {
                this.RemoveHandler(LoadOnDemandEvent, value);
            }
        }

        /// <summary>
        /// Carried over to the items that this tree creates.
        /// </summary>
        public bool IsLoadOnDemandEnabled { get; set; }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadTreeViewItem() { IsLoadOnDemandEnabled = this.IsLoadOnDemandEnabled };
        }
    }

    public class RadTreeViewItem : TreeViewItem
    {
        public bool IsLoadOnDemandEnabled { get; set; }

        protected override void OnExpanded(RoutedEventArgs e)
        {
            base.OnExpanded(e);
            if (this.IsLoadOnDemandEnabled)
            {
                this.RaiseEvent(new RadRoutedEventArgs(RadTreeView.LoadOnDemandEvent, this));
            }
        }
    }
}
