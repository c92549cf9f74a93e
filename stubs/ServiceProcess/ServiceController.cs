// Stand-in for the Windows service manager (System.ServiceProcess), used off Windows only.
// Each installed service is one file services/<name> in the current directory (the stand-in
// machine folder, laid out by stubs/machine.sh) holding its state: Running or Stopped.
using System.IO;
using System.Linq;
using System.Threading;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        Running = 4
    }

    public class ServiceController : ComponentModel.Component
    {
        const string Folder = "services";

        public string ServiceName { get; set; }

        string StateFile
        {
            get { return Path.Combine(Folder, ServiceName); }
        }

        /// <summary>
        /// Reads the state file on every get, while the real Status is cached until Refresh is
        /// called.
        /// </summary>
        public ServiceControllerStatus Status
        {
            get
            {
                if (string.IsNullOrEmpty(ServiceName) || !File.Exists(StateFile))
                    throw new InvalidOperationException("Service " + ServiceName + " was not found on computer '.'.");
                return (ServiceControllerStatus)Enum.Parse(typeof(ServiceControllerStatus), File.ReadAllText(StateFile).Trim());
            }
        }

        public static ServiceController[] GetServices()
        {
            if (!Directory.Exists(Folder))
                return new ServiceController[0];
            return Directory.GetFiles(Folder).Select(file => new ServiceController { ServiceName = Path.GetFileName(file) }).ToArray();
        }

        public void Stop()
        {
            if (Status != ServiceControllerStatus.Running)
                throw new InvalidOperationException("Cannot stop " + ServiceName + " service on computer '.'.");
            // Goes straight to Stopped, while the real Stop only sends the request and the service
            // passes through StopPending.
            File.WriteAllText(StateFile, ServiceControllerStatus.Stopped.ToString());
        }

        public void Start()
        {
            if (Status != ServiceControllerStatus.Stopped)
                throw new InvalidOperationException("Cannot start service " + ServiceName + " on computer '.'.");
            File.WriteAllText(StateFile, ServiceControllerStatus.Running.ToString());
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus)
        {
            while (Status != desiredStatus)
                Thread.Sleep(250);
        }
    }
}
