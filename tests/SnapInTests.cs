/*
 * Checks the snap-in's tree through the stub console: the pool child lists names read from a test
 * copy of the IIS configuration, and the root's list view has the expected column titles.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.ManagementConsole;
using Xunit;

namespace Lordenia.ManagementConsole.DbDefence
{
    public class SnapInTests
    {
        ScopeNode root = new DbDefenceSnapIn().RootNode;

        [Fact]
        public void PoolsComeFromIis()
        {
            // The relative path depends on the test run's working directory, and the variable
            // stays set for the rest of the process.
            System.Environment.SetEnvironmentVariable("windir", "../../../stubs/windir");
            root.Children[0].Expand();
            Assert.Equal(new[] { "DefaultAppPool", "Classic .NET AppPool" }, ((ListBox)root.Children[0].Show().Control).Items.Cast<string>());
        }

        [Fact]
        public void RootShowsInstances()
        {
            Assert.Equal(new[] { "Instances", "Server Ver.", "DbDefence Ver.", "Autostart", "Last Error" }, ((MmcListView)root.Show()).Columns.Select(c => c.Title));
        }
    }
}
