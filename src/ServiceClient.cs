/*
 * Wraps a controller for one Windows service on the local machine: the constructor finds the
 * service by name, Execute sends it a custom command, and the WaitForStatus overloads block until
 * it reaches a given state.
 */
using System;
using System.ServiceProcess;

namespace ECO
{
    public class ServiceClient
    {
        private ServiceController _SvcCtrller;

        /// <summary>
        /// Throws NullReferenceException when no installed service has exactly this name (ordinal,
        /// case-sensitive), so a built instance always holds a controller.
        /// </summary>
        public ServiceClient(string name)
        {
            ServiceController[] services = ServiceController.GetServices();
            foreach (ServiceController serv in services)
            {
                if (serv.ServiceName == name)
                {
                    _SvcCtrller = new ServiceController(name, Environment.MachineName);
                    return;
                }
            }
            throw new System.NullReferenceException();
        }

        public void Execute(ServiceCommand command)
        {
            string cmd = Enum.GetName(typeof(ServiceCommand), command);
            // Converting the member to its name and back yields its underlying integer, the
            // command code sent to the service.
            int intCmd = (int)Enum.Parse(typeof(ServiceCommand), cmd);

            // Every exception from sending is caught and dropped, so the caller cannot tell
            // whether the command arrived.
            try
            {
                _SvcCtrller.ExecuteCommand(intCmd);
            }
            catch (System.InvalidOperationException)
            {
            }
            catch (System.Threading.WaitHandleCannotBeOpenedException)
            {
            }
            catch (System.Exception)
            {
            }
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus)
        {
            _SvcCtrller.WaitForStatus(desiredStatus);
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
             _SvcCtrller.WaitForStatus(desiredStatus, timeout);
        }
    }
}
