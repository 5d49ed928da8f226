/*
 * Builds a fixed two-level tree of titled nodes for a navigator to show, and picks the node it
 * starts on. Each TreeModel keeps its children in SubPages, which its constructor creates empty so
 * children can be added at once. TreeViewModel fills a top-level list and sets SelectedItem to a
 * node inside that list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace TreeNavigator_115879
{
    public class TreeModel : INotifyPropertyChanged
    {
        private string title;
        public TreeModel()
        {
            SubPages = new ObservableCollection<TreeModel>();
        }
        public string Title
        {
            get { return title; }
            set { title = value;this.OnPropertyChanged("Header"); }
        }
        private ObservableCollection<TreeModel> models;
        public ObservableCollection<TreeModel> SubPages
        {
            get { return models; }
            set { models = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name only when a handler is attached; with none
        /// attached, the call does nothing.
        /// </summary>
        public void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        
    }

    public class TreeViewModel
    {
        List<TreeModel> models;
        public List<TreeModel> SubPages
        {
            get { return models; }
            set { models = value; }
        }
        public object SelectedItem
        {
            get { return selectedItem; }
            set { selectedItem = value; }
        }
        private object selectedItem;
        public TreeViewModel()
        {
            SubPages = new List<TreeModel>();
            TreeModel winRT = new TreeModel() { Title = "WinRT (XAML)" };
            TreeModel metroStudio = new TreeModel() { Title = "Metro Studio" };
            TreeModel tools = new TreeModel() { Title = "Tools" };
            TreeModel accordion = new TreeModel() { Title = "Accordion" };
            winRT.SubPages.Add(tools);
            winRT.SubPages.Add(accordion);
            SubPages.Add(winRT);
            SubPages.Add(metroStudio);
            // SelectedItem holds the same Accordion instance that was added under WinRT, so a
            // search by reference finds it one level down.
            SelectedItem = accordion;
        }
    }
}
