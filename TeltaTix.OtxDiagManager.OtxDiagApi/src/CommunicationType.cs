/*
 * Lists the transport kinds Socket, Raw and Pipe, each written to XML under its own member name.
 */
using System.Runtime.InteropServices;

namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    [ComVisible(false)]
    public enum CommunicationType
    {
        [System.Xml.Serialization.XmlEnum("Socket")] Socket,
        [System.Xml.Serialization.XmlEnum("Raw")] Raw,
        [System.Xml.Serialization.XmlEnum("Pipe")] Pipe
    }
}
