/*
 * Builds two crowds of people as the window's binding data and answers tree-view load-on-demand
 * requests. Each request starts a 100 ms dispatcher timer that carries the requesting item. On its
 * tick, the timer switches off load on demand for that item and stops itself. The item is settled
 * a moment later on the UI thread, not inside the event.
 */
namespace LoadOnDemandWPFProblem
{
    using System;
    using System.Collections.Generic;
    using Telerik.Windows;
    using Telerik.Windows.Controls;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            this.InitializeComponent();

            // The empty list gives one crowd with no people under it.
            var singers = new Crowd("Singers", new List<Person>());
            var guitarists = new Crowd("Guitarists", new List<Person>()
                                                         {
                                                            new Person("Jimmy Page"),
                                                            new Person("Slash"),
                                                            new Person("Tonny Iommi"),
                                                            new Person("Kirk Hammet")
                                                         });
            // Both crowds become the binding source for the window's markup.
            this.DataContext = new List<Crowd>() { singers, guitarists };
        }

        private void treeView_LoadOnDemand(object sender, RadRoutedEventArgs e)
        {
            DispatcherTimer timer = new DispatcherTimer();
            // The Tick handler receives only the timer, so Tag passes along the item that raised
            // the event.
            timer.Tag = e.OriginalSource;
            timer.Interval = new TimeSpan(0,0,0,0,100);
            timer.Tick += this.loadOnDemandTimer_Tick;
            timer.Start();
        }

        /// <summary>
        /// DispatcherTimer ticks on the UI thread, and stopping the timer here makes the handler
        /// run once per request.
        /// </summary>
        private void loadOnDemandTimer_Tick(object sender, EventArgs e)
        {
            ((sender as DispatcherTimer).Tag as RadTreeViewItem).IsLoadOnDemandEnabled = false;
            (sender as DispatcherTimer).Stop();
        }
    }

    public class Crowd
    {
        public Crowd(string crowdId, List<Person> people)
        {
            this.People = people;
            this.CrowdId = crowdId;
        }

        public string CrowdId { get; set; }

        public List<Person> People { get; set; }

        public override string ToString()
        {
            return this.CrowdId;
        }
    }

    public class Person
    {
        public string Name { get; set; }

        public Person(string name)
        {
            this.Name = name;
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
