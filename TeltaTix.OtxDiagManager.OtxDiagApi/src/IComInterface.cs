/*
 * Declares the operations on a communication interface object: looking it up by name, connecting
 * and closing it, switching its Ethernet on and off, reading battery voltage, ignition and
 * connection state, and getting or creating communication channels over it. GetComInterface turns
 * a name into the object that every other member takes, except the name-list lookup and
 * GetDefaultComInterfaceName.
 */
using System.Collections.Generic;
using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    /// <summary>
    /// This interface contains methods required to communicate with a <see cref="IOtxComInterface"/>.
    /// </summary>
    public interface IComInterface
    {
        void ActivateEthernet(IOtxComInterface comInterface);
        void CloseComInterface(IOtxComInterface comInterface);
        void ConnectComInterface(IOtxComInterface comInterface);
        void DeactivateEthernet(IOtxComInterface comInterface);
        IOtxComInterface GetComInterface(string comInterfaceName);

        /// <summary>
        /// Creates a <see cref="IOtxComChannel"/> over the <see cref="IOtxComInterface"/>.
        /// </summary>
        IOtxComChannel CreateComChannelFromComInterface(IOtxComInterface comInterface, string identifier, string ecuVariantName = null, string resource = null);
        /// <summary>
        /// Get a <see cref="IOtxComChannel"/> over the <see cref="IOtxComInterface"/>. 
        /// </summary>
        IOtxComChannel GetComChannelFromComInterface(IOtxComInterface comInterface, string identifier, string ecuVariantName = null, bool performVariantSelection = false, string resource = null);
        /// <summary>
        /// The state filter is a nullable enum that defaults to null when omitted, so callers may
        /// call this with no argument.
        /// </summary>
        List<string> GetComInterfaceNameList(OtxConnectionStates? connectionState = null);
        List<string> GetComInterfaceNameListFromEthernet(IOtxComInterface comInterface, string optionString);
        List<string> GetComInterfaceResourceNameList(IOtxComInterface comInterface);
        /// <summary>
        /// Returns the interface's properties as name-to-value string pairs.
        /// </summary>
        Dictionary<string, string> GetComInterfaceProperties(IOtxComInterface comInterface);
        string GetDefaultComInterfaceName();
        double GetBatteryVoltageFromComInterface(IOtxComInterface comInterface);
        bool GetIgnitionStateFromComInterface(IOtxComInterface comInterface);
        bool IsEthernetActivated(IOtxComInterface comInterface);
        bool IsInterfaceConnected(IOtxComInterface comInterface);
    }
}
