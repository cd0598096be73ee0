/*
 * A scope node that carries one application pool name and shows it as its display name only once
 * Load is called.
 */
using Microsoft.ManagementConsole;

namespace Lordenia.ManagementConsole.DbDefence
{
    class WebNode : ScopeNode
    {
        string pool;

        public WebNode(bool hideExpandIcon, string pool)
            : base(hideExpandIcon)
        {
            this.pool = pool;
        }

        public void Load()
        {
            DisplayName = pool;
        }
    }
}
