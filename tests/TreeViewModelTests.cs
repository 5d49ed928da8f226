/*
 * Checks the tree that TreeViewModel builds: the titles and their order at both levels, an empty
 * child list under Metro Studio, and a start selection that is the Accordion instance itself.
 */
using System.Linq;
using Xunit;

namespace TreeNavigator_115879.Tests
{
    public class TreeViewModelTests
    {
        [Fact]
        public void TreeHoldsItemsInOrderAndStartsOnAccordion()
        {
            TreeViewModel model = new TreeViewModel();

            // The navigator shows these; both buttons and the pop-up pick "Tools" by position.
            Assert.Equal(new[] { "WinRT (XAML)", "Metro Studio" }, model.SubPages.Select(item => item.Title));
            TreeModel winRT = model.SubPages[0];
            Assert.Equal(new[] { "Tools", "Accordion" }, winRT.SubPages.Select(item => item.Title));
            Assert.Empty(model.SubPages[1].SubPages);

            // Same compares references, not titles.
            Assert.Same(winRT.SubPages[1], model.SelectedItem);
        }
    }
}
