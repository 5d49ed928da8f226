using System.Collections.Generic;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using System.Collections.ObjectModel;
using Windows.UI;
using System.ComponentModel;

// The Blank Page item template is documented at http://go.microsoft.com/fwlink/?LinkId=234238

namespace TreeNavigator_115879
{
    /// <summary>
    /// An empty page that can be used on its own or navigated to within a Frame.
    /// </summary>
    public sealed partial class MainPage : Page
    {
        TreeViewModel tree;
      public MainPage()
        {
            this.InitializeComponent();
            tree = new TreeViewModel();
            // The XAML bindings for ItemsSource and SelectedItem resolve against this view model,
            // so it must be assigned for the tree to fill.
            DataContext = tree;
        }

        /// <summary>
        /// Invoked when this page is about to be displayed in a Frame.
        /// </summary>
        /// <param name="e">Event data that describes how this page was reached.  The Parameter
        /// property is typically used to configure the page.</param>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
   
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // This picks "Tools", the first child of the first root, "WinRT (XAML)". It throws if
            // either list is empty. The TwoWay binding carries the choice back to
            // TreeViewModel.SelectedItem.
            Tree.SelectedItem = tree.SubPages[0].SubPages[0];
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            if (!ppup.IsOpen)
                ppup.IsOpen = true;
            else
                ppup.IsOpen = false;
        }

        private void ppup_Opened(object sender, object e)
        {
            // Opened fires on every opening, so each time the pop-up opens it resets the selection
            // to "Tools", replacing whatever the user picked.
            Tree.SelectedItem = tree.SubPages[0].SubPages[0];
        }
    }
}