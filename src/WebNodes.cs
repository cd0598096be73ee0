/*
 * Builds the child nodes of a console scope node, one per application pool name, taken from a
 * primary and a secondary source. A fallback source is read only when neither of those yields any
 * pool.
 */
using Microsoft.ManagementConsole;

namespace Lordenia.ManagementConsole.DbDefence
{
    class WebNodes : ScopeNode
    {
        public WebNodes()
            : base()
        {
        }

        /// <summary>
        /// Only this constructor attaches the form view (WebsView hosting WebsControl) as the
        /// default view; the parameterless one adds no view or image.
        /// </summary>
        public WebNodes(bool hideExpandIcon)
            : base(hideExpandIcon)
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
            // Cleared by the first pool from either source; while it stays true, the fallback
            // source is read.
            bool fEmpty = true;
            WebNode w;

            // Each source has its own try, so an exception in one source still lets the next be
            // read; nodes added before a failure stay in place.
            try
            {
                foreach (string pool in PoolSource.PrimaryPoolSource.GetApplicationPools())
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
                // Names are not checked against the primary list, so a pool returned by both
                // sources gets two nodes.
                foreach (string pool in PoolSource.SecondaryPoolSource.GetApplicationPools())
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
                // Example: the primary source throws and the secondary returns none, so the flag
                // is still true and the fallback pools are added instead.
                if (fEmpty)
                {
                    foreach (string pool in PoolSource.FallbackPoolSource.GetApplicationPools())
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
