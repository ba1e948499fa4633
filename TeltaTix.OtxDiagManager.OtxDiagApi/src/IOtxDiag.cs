namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
	using TeltaTix.OtxDiagManager.Client;

    /// <summary>
    /// A link to <see cref="IOtxDiag"/>
    /// </summary>
    public interface IOtxDiag
    {
		/// <summary>
		/// Provides the client used to communicate with the diag-manager.
		/// </summary>
		IClient Client { get; }

		/// <summary>
		/// Accesses the OTX diag API sub-object <see cref="IDiagCom"/>, which offers functions for communication with diagnostic services.
		/// </summary>
		IDiagCom DiagCom { get; }

		/// <summary>
		/// Accesses the OTX diag API sub-object <see cref="IDiagConfiguration"/>, which offers functions which provides access to available functional groups of the chosen diag-layer of the ECU-pool.
		/// </summary>
		IDiagConfiguration DiagConfiguration { get; }

		/// <summary>
		/// Accesses the OTX diag API sub-object <see cref="IComInterface"/>, which offers functions for navigation in the mcd object hierarchy, like como interfaces.
		/// </summary>
		IComInterface ComInterface { get; }
		
		/// <summary>
		/// Accesses the OTX diag API sub-object <see cref="IBusMonitoring"/>, which offers functions for creation and deletion of bus monitors, and for starting and stopping bus monitors.
		/// </summary>
		IBusMonitoring BusMonitoring { get; }

		/// <summary>
		/// Accesses the OTX diag API sub-object <see cref="IDiagComPlus"/>, which offers functions for simplified communication with diagnostic services.
		/// </summary>
		IDiagComPlus DiagComPlus { get; }

		/// <summary>
		/// Accesses the OTX diag API sub-object <see cref="IDiagDataBrowsing"/>, which offers functions for navigation in the mcd object hierarchy, like parameter.
		/// </summary>
		IDiagDataBrowsing DiagDataBrowsing { get; }

		/// <summary>
		/// Accesses the OTX diag API sub-object <see cref="IDiagDataBrowsingPlus"/>, which offers functions for navigation in the mcd object hierarchy, like parameter.
		/// </summary>
		IDiagDataBrowsingPlus DiagDataBrowsingPlus { get; }

		/// <summary>
		/// Accesses the OTX diag API sub-object <see cref="IEcuConfiguration"/>, which offers functions that provides access to the ODX specific password-protected, client-defined, ecu specification.
		/// </summary>
		IEcuConfiguration EcuConfiguration { get; }

		/// <summary>
		/// Accesses the OTX diag API sub-object <see cref="IFlash"/>, which offers functions for flashing ECUs.
		/// </summary>
		IFlash Flash { get; }

		/// <summary>
		/// Accesses the OTX diag API sub-object <see cref="IFlashPlus"/>, which offers functions for flashing ECUs easily.
		/// </summary>
		IFlashPlus FlashPlus { get; }

		/// <summary>
		/// Accesses the OTX diag API sub-object <see cref="IJob"/>, which offers functions to access job data and creating result and response parameter.
		/// </summary>
		IJob Job { get; }

		/// <summary>
		/// Accesses the functions which offers access to available functional groups of the chosen diag-layer of the ECU-pool.
		/// </summary>
		IVehicleInfo VehicleInfo { get; }

		/// <summary>
		/// The OTX function <see cref="StopCommunication"/> is used by the job-author to signalling the diag runtime to interrupt any communication that is ongoing or pending in the OTX diag runtime. The communication channel's communication adapter is not affected.
		/// </summary>
		void StopCommunication();
	}
}
