// Stand-in for the licensed SfTreeNavigator control, whose package is not used here: a small
// working replacement with only what MainPage uses. It shows one level of the tree at a time.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace Syncfusion.UI.Xaml.Controls.Navigation
{
    public class SfTreeNavigator : UserControl
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(object), typeof(SfTreeNavigator), new PropertyMetadata(null, OnTreeChanged));
        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register("SelectedItem", typeof(object), typeof(SfTreeNavigator), new PropertyMetadata(null, OnTreeChanged));
        public static readonly DependencyProperty ItemTemplateProperty =
            DependencyProperty.Register("ItemTemplate", typeof(DataTemplate), typeof(SfTreeNavigator), new PropertyMetadata(null, OnTreeChanged));

        // The items from the top level down to the one whose children are shown.
        private List<object> path = new List<object>();
        private readonly Button up = new Button();
        private readonly ListView list = new ListView();

        public SfTreeNavigator()
        {
            up.Click += Up_Click;
            list.IsItemClickEnabled = true;
            list.ItemClick += List_ItemClick;
            Grid grid = new Grid();
            grid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition());
            Grid.SetRow(list, 1);
            grid.Children.Add(up);
            grid.Children.Add(list);
            Content = grid;
        }

        public object ItemsSource
        {
            get { return GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        private static void OnTreeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((SfTreeNavigator)d).ShowSelectedLevel();
        }

        // Goes to the level that holds SelectedItem; stays where it is when the item is not in the tree.
        private void ShowSelectedLevel()
        {
            List<object> ancestors = new List<object>();
            if (Find(ItemsSource as IEnumerable, ancestors))
                path = ancestors;
            ShowLevel();
        }

        private bool Find(IEnumerable items, List<object> ancestors)
        {
            if (items == null)
                return false;
            foreach (object item in items)
            {
                if (Equals(item, SelectedItem))
                    return true;
                ancestors.Add(item);
                if (Find(Children(item), ancestors))
                    return true;
                ancestors.RemoveAt(ancestors.Count - 1);
            }
            return false;
        }

        // Lists the children of the last item of the path, the top level when it is empty, and
        // shows that item above them as the way back up.
        private void ShowLevel()
        {
            object parent = path.Count > 0 ? path[path.Count - 1] : null;
            up.Content = parent;
            up.ContentTemplate = ItemTemplate;
            up.Visibility = parent == null ? Visibility.Collapsed : Visibility.Visible;
            list.ItemTemplate = ItemTemplate;
            list.ItemsSource = parent == null ? ItemsSource : Children(parent);
            list.SelectedItem = SelectedItem;
        }

        private void Up_Click(object sender, RoutedEventArgs e)
        {
            path.RemoveAt(path.Count - 1);
            ShowLevel();
        }

        private void List_ItemClick(object sender, ItemClickEventArgs e)
        {
            SelectedItem = e.ClickedItem;
            IEnumerable children = Children(e.ClickedItem);
            if (children != null && children.GetEnumerator().MoveNext())
            {
                path.Add(e.ClickedItem);
                ShowLevel();
            }
        }

        // An item's children sit in its property of the same name as the path ItemsSource is bound to.
        private IEnumerable Children(object item)
        {
            BindingExpression binding = GetBindingExpression(ItemsSourceProperty);
            if (binding == null)
                return null;
            PropertyInfo property = item.GetType().GetProperty(binding.ParentBinding.Path.Path);
            return property == null ? null : property.GetValue(item) as IEnumerable;
        }
    }
}
