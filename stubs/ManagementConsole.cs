// A plain stand-in for MMC 3.0, playing MMC's part too: the start.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.ManagementConsole
{
    public class AsyncStatus { }

    public class ActionsPaneItem
    {
        public object Tag;
    }

    public class Action : ActionsPaneItem { }

    public class SnapIn
    {
        public ScopeNode RootNode;
    }

    public class ScopeNode
    {
        public string DisplayName;
        public int ImageIndex, SelectedImageIndex;
        public List<ScopeNode> Children = new List<ScopeNode>();
        public ViewDescriptionCollection ViewDescriptions = new ViewDescriptionCollection();

        /// <summary>
        /// The hideExpandIcon argument is ignored here, whereas MMC uses it to hide the node's
        /// expand icon.
        /// </summary>
        public ScopeNode(bool hideExpandIcon = false) { }

        protected virtual void OnExpand(AsyncStatus status) { }

        public void Expand()
        {
            OnExpand(new AsyncStatus());
        }

        /// <summary>
        /// Stands in for MMC opening the default view: a form control is created and initialized
        /// before the view's own OnInitialize runs.
        /// </summary>
        public View Show()
        {
            ViewDescription d = ViewDescriptions[ViewDescriptions.DefaultIndex];
            View v = (View)Activator.CreateInstance(d.ViewType);
            v.ScopeNode = this;
            if (v is FormView)
            {
                v.Control = (Control)Activator.CreateInstance(d.ControlType);
                ((IFormViewControl)v.Control).Initialize((FormView)v);
            }
            v.Initialize();
            return v;
        }
    }

    public class ViewDescriptionCollection : List<ViewDescription>
    {
        public int DefaultIndex;
    }

    public class ViewDescription
    {
        public string DisplayName;
        public Type ViewType, ControlType;
    }

    public class FormViewDescription : ViewDescription { }

    public class MmcListViewDescription : ViewDescription { }

    public interface IFormViewControl
    {
        void Initialize(FormView view);
    }

    public class View
    {
        public ScopeNode ScopeNode;
        public Control Control;

        protected virtual void OnInitialize(AsyncStatus status) { }

        public void Initialize()
        {
            OnInitialize(new AsyncStatus());
        }
    }

    public class FormView : View { }

    public class MmcListView : View
    {
        public List<MmcListViewColumn> Columns = new List<MmcListViewColumn> { new MmcListViewColumn("", 0) };
        public SelectionData SelectionData;

        protected virtual void OnAction(Action action, AsyncStatus status) { }

        protected virtual void OnSelectionAction(Action action, AsyncStatus status) { }
    }

    public class MmcListViewColumn
    {
        public string Title;

        /// <summary>
        /// The width is dropped here, unlike MMC, which applies it to the column; SetWidth is
        /// likewise empty.
        /// </summary>
        public MmcListViewColumn(string title, int width)
        {
            Title = title;
        }

        public void SetWidth(int width) { }
    }

    public class SelectionData
    {
        public void ShowPropertySheet(string title) { }
    }

    class Mmc
    {
        static void Main()
        {
            ScopeNode root = new Lordenia.ManagementConsole.DbDefence.DbDefenceSnapIn().RootNode;
            Console.WriteLine(string.Join("\n", ((MmcListView)root.Show()).Columns.Select(c => c.Title)));
            root.Children[0].Expand();
            Console.WriteLine(string.Join("\n", ((ListBox)root.Children[0].Show().Control).Items.Cast<object>()));
        }
    }
}
