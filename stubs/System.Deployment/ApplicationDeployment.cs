// Stand-in for System.Deployment.Application.ApplicationDeployment (ClickOnce), which Mono lacks.
// The program is never ClickOnce-deployed here, so it reports itself as not network-deployed.
namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        public static bool IsNetworkDeployed => false;

        public static ApplicationDeployment CurrentDeployment =>
            throw new InvalidOperationException("Die Anwendung ist nicht im Netzwerk bereitgestellt.");

        public Version CurrentVersion => throw new InvalidOperationException();
    }
}
