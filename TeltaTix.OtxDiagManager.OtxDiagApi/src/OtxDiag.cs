/*
 * Hands out one service object per diagnostic area, each built over the same client that the
 * constructor receives. Each property creates its object on first read, passing the shared client,
 * and caches it in the matching field, so later reads return that same instance. Nothing is built
 * until its property is read. StopCommunication stops the shared client that every object built
 * here was given.
 */
using TeltaTix.Common;
using TeltaTix.OtxDiagManager.Client;

namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    /*! \cond PRIVATE*/
    class OtxDiag : IOtxDiag			// internal class
    {
        /// <summary>
        /// May be null: the constructor stores it as given, the services receive it unchanged, and
        /// only StopCommunication checks it for null.
        /// </summary>
        IClient client;

        /// <summary>
        /// Public backing fields for the lazy properties below; assigning one from outside changes
        /// what its property returns, and resetting one to null makes the next read build a fresh
        /// instance.
        /// </summary>
        public IDiagCom diagCom;
        public IDiagConfiguration diagConfiguration;
        public IComInterface comInterface;
        public IBusMonitoring busMonitoring;
        public IDiagComPlus diagComPlus;
        public IDiagDataBrowsing diagDataBrowsing;
        public IDiagDataBrowsingPlus diagDataBrowsingPlus;
        public IVehicleInfo vehicleInfo;
        public IFlash flash;
        public IFlashPlus flashPlus;
        public IEcuConfiguration ecuConfiguration;
        public IJob job;

        /// <summary>
        /// Only stores the client; no service object is created here.
        /// </summary>
        public OtxDiag(IClient client)
        {
            this.client = client;
        }

        public IClient Client
        {
            get { return client; }
        }

        public IDiagCom DiagCom
        {
            get
            {
                // First read finds null and builds DiagCom over the client; a second read skips
                // this branch and returns the cached object, so callers share its state.
                if (diagCom == null)
                {
                    diagCom = new DiagCom(client);
                }
                return diagCom;
            }
        }

        public IDiagConfiguration DiagConfiguration
        {
            get
            {
                if(diagConfiguration == null)
                {
                    diagConfiguration = new DiagConfiguration(client);
                }
                return diagConfiguration;
            }
        }

        public IComInterface ComInterface
        {
            get
            {
                if (comInterface == null)
                {
                    comInterface = new ComInterface(client);
                }
                return comInterface;
            }
        }

        /// <summary>
        /// Stops the shared client without clearing the cached services, so they keep referring to
        /// the stopped client and are returned again on later reads.
        /// </summary>
        public void StopCommunication()
        {
            if(client != null)
                client.Stop();
        }

        /*! \endcond */

        public IBusMonitoring BusMonitoring
        {
            get
            {
                if (busMonitoring == null)
                {
                    busMonitoring = new BusMonitoring(client);
                }
                return busMonitoring;
            }
        }

        public IDiagComPlus DiagComPlus
        {
            get
            {
                if (diagComPlus == null)
                {
                    diagComPlus = new DiagComPlus(client);
                }
                return diagComPlus;
            }
        }

        public IDiagDataBrowsing DiagDataBrowsing
        {
            get
            {
                if (diagDataBrowsing == null)
                {
                    diagDataBrowsing = new DiagDataBrowsing(client);
                }
                return diagDataBrowsing;
            }
        }

        public IDiagDataBrowsingPlus DiagDataBrowsingPlus
        {
            get
            {
                if (diagDataBrowsingPlus == null)
                {
                    diagDataBrowsingPlus = new DiagDataBrowsingPlus(client);
                }
                return diagDataBrowsingPlus;
            }
        }

        public IVehicleInfo VehicleInfo
        {
            get
            {
                if (vehicleInfo == null)
                {
                    vehicleInfo = new VehicleInfo(client);
                }
                return vehicleInfo;
            }
        }

        public IFlash Flash
        {
            get
            {
                // Same lazy pattern as the other properties: create over the shared client on
                // first read, then reuse.
                if (flash == null)
                {
                    flash = new Flash(client);
                }
                return flash;
            }
        }

        public IFlashPlus FlashPlus
        {
            get
            {
                if (flashPlus == null)
                {
                    flashPlus = new FlashPlus(client);
                }
                return flashPlus;
            }
        }

        public IEcuConfiguration EcuConfiguration
        {
            get
            {
                if (ecuConfiguration == null)
                {
                    ecuConfiguration = new EcuConfiguration(client);
                }
                return ecuConfiguration;
            }
        }

        public IJob Job
        {
            get
            {
                // Last of the cached services; like the others, it is built once per OtxDiag
                // instance unless its field is reset.
                if (job == null)
                {
                    job = new Job(client);
                }
                return job;
            }
        }
    }
}
