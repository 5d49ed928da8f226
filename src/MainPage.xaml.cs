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
using Syncfusion.UI.Xaml.Diagram;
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

    public class TreeModel : INotifyPropertyChanged
    {
        private string header;
        public TreeModel()
        {
            // Created here so children can be added without a null check.
            SubPages = new ObservableCollection<TreeModel>();
        }
        public string Title
        {
            get { return header; }
            set { header = value;this.OnPropertyChanged("Header"); }
        }
        private ObservableCollection<TreeModel> models;
        public ObservableCollection<TreeModel> SubPages
        {
            get { return models; }
            set { models = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        
    }

    public class TreeViewModel
    {
        List<TreeModel> models;
        /// <summary>
        /// A List raises no change notifications, so roots added after binding do not appear in the
        /// tree.
        /// </summary>
        public List<TreeModel> SubPages
        {
            get { return models; }
            set { models = value; }
        }
        public object SelectedItem
        {
            get { return myVar2; }
            set { myVar2 = value; }
        }
        private object myVar2;
        public TreeViewModel()
        {
            SubPages = new List<TreeModel>();
            // Resulting tree: "WinRT (XAML)" with children "Tools" and "Accordion", followed by
            // the leaf "Metro Studio".
            TreeModel item = new TreeModel() { Title = "WinRT (XAML)" };
            TreeModel item1 = new TreeModel() { Title = "Metro Studio" };
            TreeModel item2 = new TreeModel() { Title = "Tools" };
            TreeModel item3 = new TreeModel() { Title = "Accordion" };
            item.SubPages.Add(item2);
            item.SubPages.Add(item3);
            SubPages.Add(item);
            SubPages.Add(item1);
            // The initial selection is "Accordion", while both buttons select "Tools".
            SelectedItem = item3;
        }
    }
}
