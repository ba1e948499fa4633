/*
 * Builds protobuf-based Command objects and sends them to a diag manager through an IClient. The
 * IsAlive methods and the port and pipe SetLicenseKey overloads each create a short-lived socket
 * or pipe client through ClientFactory, use it once, and Stop it in a finally block. The license
 * key is wrapped in a CheckLicensePb message, which CreateCommand serializes into parameter slot
 * 1.
 */
using TeltaTix.OtxDiagManager.Common;

namespace TeltaTix.OtxDiagManager.SystemApi {

  public class Util {
    /// <summary>
    /// Shared tracer that brackets SetClientName and the SetLicenseKey overloads with StartMethod
    /// and EndMethod.
    /// </summary>
    private static TeltaTix.Common.Logging.EmotiveLog tracer = TeltaTix.Common.Logging.EmotiveLogManager.GetTracer(typeof(Util));

    public static void SetClientName(TeltaTix.OtxDiagManager.Client.IClient client, string clientName)
    {
      tracer.StartMethod("SetClientName");
      Command command = new Command();
      command.Data.CommandType = CommandTypesPb.SetClientName;
      command.Data.Parameters = new ParameterContainerPb();
      ParameterValuePb pName = new ParameterValuePb();
      pName.StringValue = clientName;
      // The name is stored as a plain string at key 1. CreateCommand instead stores serialized
      // message bytes at that key.
      command.Data.Parameters.Parameters[1] = pName;
      client.Execute(command);
      tracer.EndMethod();
    }
    
    public static bool IsAlive(ushort port)
    {
      bool result = false;
      TeltaTix.OtxDiagManager.Client.IClient client=null;
      try
      {
        client = TeltaTix.OtxDiagManager.Client.ClientFactory.CreateSocketClient(port);
        // Returns true only when the factory returns a non-null client that reports Connected. An
        // exception during creation leaves the result false.
        result = (client != null && client.Connected);
      }
      catch
      {
      }
      finally
      {
        if(client!=null)
        {
          // Runs even after a successful probe, so the probe connection is closed before
          // returning.
          client.Stop();
        }
      }
      return result;
    }
    
    public static bool IsAlive(string pipeName)
    {
      bool result = false;
      TeltaTix.OtxDiagManager.Client.IClient client=null;
      try
      {
        client = TeltaTix.OtxDiagManager.Client.ClientFactory.CreatePipeClient(pipeName);
        result = (client != null && client.Connected);
      }
      catch
      {
      }
      finally
      {
        if(client!=null)
        {
          client.Stop();
        }
      }
      return result;
    }
    
    public static void SetLicenseKey(ushort port, string licenseKey)
    {
      tracer.StartMethod("SetLicenseKey");
      // A null key becomes an empty string, because Google.Protobuf string setters reject null.
      if (null == licenseKey) licenseKey = string.Empty;
      TeltaTix.OtxDiagManager.Client.IClient client=null;
      try
      {
        client = TeltaTix.OtxDiagManager.Client.ClientFactory.CreateSocketClient(port);
        // Any exception from connecting or executing is caught here, so the caller gets no failure
        // signal.
        SetLicenseKey(client, licenseKey);
      }
      catch
      {
      }
      finally
      {
        if(client!=null)
        {
          client.Stop();
        }
      }
      tracer.EndMethod();
    }
    
    public static void SetLicenseKey(string pipeName, string licenseKey)
    {
      tracer.StartMethod("SetLicenseKey");
      if (null == licenseKey) licenseKey = string.Empty;
      TeltaTix.OtxDiagManager.Client.IClient client=null;
      try
      {
        client = TeltaTix.OtxDiagManager.Client.ClientFactory.CreatePipeClient(pipeName);
        SetLicenseKey(client, licenseKey);
      }
      catch
      {
      }
      finally
      {
        if(client!=null)
        {
          client.Stop();
        }
      }
      tracer.EndMethod();
    }
    
    public static void SetLicenseKey(TeltaTix.OtxDiagManager.Client.IClient client, string licenseKey)
    {
      tracer.StartMethod("SetLicenseKey");
      // This overload repeats the null check because callers may reach it directly with their own
      // client.
      if (null == licenseKey) licenseKey = string.Empty;
      try
      {
        CheckLicensePb pLicense = new CheckLicensePb();
        pLicense.LicenseKey = licenseKey;
        // The key travels as a serialized CheckLicensePb inside a CheckActivationKey command.
        Command command = CreateCommand(pLicense, CommandTypesPb.CheckActivationKey);
        client.Execute(command);
      }
      catch
      {
      }
      tracer.EndMethod();
    }
    
    private static Command CreateCommand(Google.Protobuf.IMessage parameter, CommandTypesPb commandTypes, bool executeAsync=false)
    {
      Command command = new Command();
      command.Data.CommandType = commandTypes;
      command.Data.Parameters = new ParameterContainerPb();
      // With a null parameter, the command carries an empty parameter container.
      if (null!=parameter)
      {
        ParameterValuePb pParameter = new ParameterValuePb();
        pParameter.ByteValue = Google.Protobuf.MessageExtensions.ToByteString(parameter);
        command.Data.Parameters.Parameters[1] = pParameter;
      }
      // Key 2 is written only when executeAsync is true. For example, CreateCommand(pLicense,
      // CheckActivationKey) yields a container holding key 1 alone.
      if (executeAsync)
      {
        ParameterValuePb pExecuteAsync = new ParameterValuePb();
        pExecuteAsync.BoolValue = executeAsync;
        command.Data.Parameters.Parameters[2] = pExecuteAsync;
      }
      return command;
    }
  }
}
