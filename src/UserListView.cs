/*
 * Shows server instances in a console list view with five columns, and opens a property sheet when
 * the Properties action is run on the selected items. Actions are matched by their Tag as a
 * string, so a tag that matches no case does nothing.
 */
using Microsoft.ManagementConsole;

namespace Lordenia.ManagementConsole.DbDefence
{
    class UserListView : MmcListView
    {
        public UserListView()
            : base()
        {
        }

        protected override void OnInitialize(AsyncStatus status)
        {
            // The view already has column 0, so it is retitled and resized rather than added; the
            // four Add calls then make five columns, in display order.
            Columns[0].Title = "Instances";
            Columns[0].SetWidth(200);
            Columns.Add(new MmcListViewColumn("Server Ver.", 140));
            Columns.Add(new MmcListViewColumn("DbDefence Ver.", 100));
            Columns.Add(new MmcListViewColumn("Autostart", 100));
            Columns.Add(new MmcListViewColumn("Last Error", 100));

            // Runs after the columns are set up.
            base.OnInitialize(status);
        }

        protected override void OnAction(Microsoft.ManagementConsole.Action action, AsyncStatus status)
        {
            switch ((string)action.Tag)
            {
                case "Refresh":
                    {
                        break;
                    }
            }
        }

        protected override void OnSelectionAction(Microsoft.ManagementConsole.Action action, AsyncStatus status)
        {
            switch ((string)action.Tag)
            {
                case "Properties":
                    {
                        // Opens the sheet for the current selection.
                        SelectionData.ShowPropertySheet("User Properties");
                        break;
                    }
            }
        }

    }
}
