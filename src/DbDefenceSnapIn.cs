/*
 * Builds the snap-in's scope tree: a root node named DbDefence whose only view is the Instances
 * list view, with one child node, Application Pools.
 */
using Microsoft.ManagementConsole;

namespace Lordenia.ManagementConsole.DbDefence
{
    public class DbDefenceSnapIn : SnapIn
    {
        public DbDefenceSnapIn()
        {
            MmcListViewDescription lvd = new MmcListViewDescription();
            lvd.DisplayName = "Instances";
            lvd.ViewType = typeof(UserListView);

            WebNodes pools = new WebNodes(false);
            pools.DisplayName = "Application Pools";

            RootNode = new ScopeNode();
            RootNode.DisplayName = "DbDefence";
            RootNode.ViewDescriptions.Add(lvd);
            // Tests reach this node as Children[0], so it must stay the first child.
            RootNode.Children.Add(pools);
        }
    }
}
