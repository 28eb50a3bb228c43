using System.Windows.Forms;
using System.ServiceProcess;

namespace SylaVan.Server
{
    /// <summary>
    /// SylaVan Server Service entry point
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Main function
        /// </summary>
        static void Main()
        {
            // The settings form is not opened here; this process only runs the service under the
            // service control manager.
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] { new WindowsService() };
            ServiceBase.Run(ServicesToRun);
        }

    }
}
