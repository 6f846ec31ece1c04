/*
 * The install utility finds this installer through RunInstaller(true); its constructor adds the
 * account and service installers.
 */
using System.ComponentModel;
using System.Configuration.Install;

namespace SolmeFen
{
    [RunInstaller(true)]
    public partial class ProjectInstaller : Installer
    {
        public ProjectInstaller()
        {
            InitializeComponent();
        }
    }
}
