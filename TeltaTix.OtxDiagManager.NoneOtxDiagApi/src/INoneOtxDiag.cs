using System.Collections.Generic;

namespace TeltaTix.OtxDiagManager.NoneOtxDiagApi
{
  /// <summary>
  /// Levels are declared in rising order of detail, so a numeric comparison against a level reads
  /// as "this much detail or more".
  /// </summary>
  public enum LogLevels
  {
    /// <summary>
    /// Zero is the default value of the enum, so an unset LogLevels field means logging is off.
    /// </summary>
    OFF = 0,
    HEADER,
    PDU,
    SHORTNAMES,
    /// <summary>
    /// Highest level; adding a level after it keeps the existing numeric values unchanged.
    /// </summary>
    ALL
  }

  /// <summary>
  /// Contract for diagnostic work done outside test sequences. Callers pair each Prepare call with
  /// its Unprepare call and each StartDiagLoggging with StopDiagLogging; the interface itself
  /// enforces no order.
  /// </summary>
  public interface INoneOtxDiag
  {
    //*************************************************

    //Function: Prepare interface for diagnostics
    //Returns: No

    void PrepareInterface();
    //*************************************************
    //Function: Prepare Vci Access Layer for diagnostics
    //Returns: No
    //************************************************
    void PrepareVciAccessLayer();

    //*************************************************
    //Function: Shuts down interface for diagnostics
    //Returns: No
    void UnprepareInterface();
    //*************************************************
    //Function: Shuts down VCI Access Layer for diagnostics
    //Returns: No
    void UnprepareVciAccessLayer();
    //*************************************************
    //Function: Shuts down VCI connection
    //Returns: No

    void CloseVciConnection();
    //*************************************************
    //Function: Sets the interface which PduApi shall use to the given one
    // The interface that should be activated.

    void SetPreferredInterface(string shortName);

    //*************************************************
    //Function: releases a diag service handle and comchannel handle
    // Service handle to be released
    // Name of service, only used in trace log
    // Comchannel handle to be released
    void ReleaseDiagService(int diagServiceHandle, string diagServiceName, int comChannelHandle);

    //*************************************************
    //Function: Returns a list with all implemted PduApis
    List<string> GetPduApiNameList();
    //*************************************************
    //Function: Instantiate the given PduApi
    // The name of the Api to instantiate
    void SwitchPduApi(string shortName);
    //*************************************************
    //Function: Releases a monitoring resource
    //Returns: No
    //Parameters:
    // The resource to release
    void ReleaseMonitoring(long handle);
    //*************************************************
    //Function: Returns the ignition state of the clamp with given name
    // The name of the clamp
    bool GetIgnitionState(string clampName);
    //*************************************************
    //Function: starts logging
    // Name of test object used in headerlog, nedd to match to relative file path
    // Headerinformaion from data manager
    // Loglevel
    // Folder where logfiles will be stored, if null temp path will be used
    void StartDiagLoggging(string testObjectName, Dictionary<string, string> headerMap, bool isAsync, LogLevels logLevel, string logFolder);
    //*************************************************   
    //Function: stops active logging
    void StopDiagLogging();
    //*************************************************
    //Function: Deselects a previously selected project
    void DeselectProject();
    //*************************************************
    //Function: Returns the DB_ECUMEM associated with flash session
    //Returns: the DB_ECUMEM
    // The name of flash session
    string GetDbEcuMemOfFlashSession(string flashSessionName);
    //*************************************************
    //Function: Returns the diag runtime system version
    //Returns: The diag runtime system version
    string GetDiagRuntimeSystemVersion();
    //*************************************************
    //Function: Returns the firmware version of interface with given shortName
    //Returns: The firmware version
    //Parameters:
    // ShortName of the interface to get firmware version for
    string GetInterfaceFirmwareVersion(string interfaceShortName);
    //*************************************************
    //Function: Returns the firmware name of interface with given shortName
    //Returns: The firmware name
    //Parameters:
    // ShortName of the interface to get firmware name for
    string GetInterfaceFirmwareName(string interfaceShortName);
    //*************************************************
    //Function: Returns the hardware name of interface with given shortName
    //Returns: The hardware name
    //Parameters:
    // ShortName of the interface to get hardware name for
    string GetInterfaceHardwareName(string interfaceShortName);
    //*************************************************
    //Function: Returns the serial number of interface with given shortName
    //Returns: The serial number
    //Parameters:
    // ShortName of the interface to get serial number for
    uint GetInterfaceHardwareSerialNumber(string interfaceShortName);
  }
}
