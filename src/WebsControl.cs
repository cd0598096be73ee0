/*
 * A list box form-view control that, when initialized, lists the display names of the view's scope
 * node children in child order.
 */
using System.Windows.Forms;
using Microsoft.ManagementConsole;

namespace Lordenia.ManagementConsole.DbDefence
{
    class WebsControl : ListBox, IFormViewControl
    {
        public void Initialize(FormView view)
        {
            foreach (ScopeNode node in view.ScopeNode.Children)
            {
                Items.Add(node.DisplayName);
            }
        }
    }
}
