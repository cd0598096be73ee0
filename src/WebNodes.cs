using System.Collections.Generic;
using Microsoft.ManagementConsole;

namespace Lordenia.ManagementConsole.DbDefence
{
    class WebNodes : ScopeNode
    {
        public WebNodes()
            : base()
        {
        }

        public WebNodes(bool t)
            : base(t)
        {

            FormViewDescription wvd = new FormViewDescription();
            wvd.DisplayName = "Application Pool Properties";
            wvd.ViewType = typeof(WebsView);
            wvd.ControlType = typeof(WebsControl);

            this.ViewDescriptions.Add(wvd);
            this.ViewDescriptions.DefaultIndex = 0;
            this.ImageIndex = 5;
            this.SelectedImageIndex = 5;

        }

        protected override void OnExpand(AsyncStatus status)
        {
            bool fEmpty = true;
            WebNode w;

            try
            {
                IEnumerable<string> pools = Layer1.PrimaryPoolSource.GetApplicationPools();
                foreach (string pool in pools)
                {
                    w = new WebNode(true, pool);
                    w.Load();
                    Children.Add(w);
                    fEmpty = false;
                }

            }
            catch { }

            try
            {
                IEnumerable<string> pools79 = Layer1.SecondaryPoolSource.GetApplicationPools();
                foreach (string pool in pools79)
                {
                    w = new WebNode(true, pool);
                    w.Load();
                    fEmpty = false;
                    Children.Add(w);
                }
            }
            catch { }

            try
            {
                if (fEmpty)
                {
                    IEnumerable<string> pools6 = Layer1.FallbackPoolSource.GetApplicationPools();
                    foreach (string pool in pools6)
                    {
                        w = new WebNode(true, pool);
                        w.Load();
                        Children.Add(w);
                    }
                }

            }
            catch { }
        }
    }
}
