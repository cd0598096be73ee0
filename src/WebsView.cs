/*
 * A form view that adds nothing of its own; initialization passes straight to the base.
 */
using Microsoft.ManagementConsole;

namespace Lordenia.ManagementConsole.DbDefence
{
    class WebsView : FormView
    {
        public WebsView()
            : base()
        {
        }

        protected override void OnInitialize(AsyncStatus status)
        {
            base.OnInitialize(status);
        }
    }
}
