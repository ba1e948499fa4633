/*
 * Builds, once, the protobuf FileDescriptor that reflection uses for a set of diagnostic command
 * messages in this namespace. The static constructor decodes a base64 serialized descriptor and
 * links it to the descriptors of the three files it depends on. It also registers the CLR types
 * behind its single enum and its twelve messages. After that, each message's descriptor, parser
 * and property names can be looked up at run time.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace TeltaTix.OtxDiagManager.Common {

  /// <summary>Holder for reflection information.</summary>
  public static class NoneOtxDiagApiCommandsPbReflection {

    #region Descriptor
    /// <summary>
    /// The first read of this property triggers the static constructor, so callers never see the
    /// field unset.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this at most once, before the first access to a static member. If it
    /// throws, later uses of the type fail with TypeInitializationException.
    /// </summary>
    static NoneOtxDiagApiCommandsPbReflection() {
      // The decoded bytes are the serialized descriptor. They have to stay in step with the
      // dependency list and the type list below, which are matched against them.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch5Ob25lT3R4RGlhZ0FwaUNvbW1hbmRzUGIucHJvdG8SJE9wZW5UZXN0U3lz",
            "dGVtLk90eERpYWdNYW5hZ2VyLkNvbW1vbhoZRGlhZ0NvbURhdGFNb2RlbHNQ",
            "Yi5wcm90bxoeQ29tSW50ZXJmYWNlRGF0YU1vZGVsc1BiLnByb3RvGh9CdXNN",
            "b25pdG9yaW5nRGF0YU1vZGVsc1BiLnByb3RvIikKDlN3aXRjaFBkdUFwaVBi",
            "EhcKD1BkdUFwaVNob3J0bmFtZRgBIAEoCSJhChRSZWxlYXNlRGlhZ1NlcnZp",
            "Y2VQYhJJCgtEaWFnU2VydmljZRgBIAEoCzI0Lk9wZW5UZXN0U3lzdGVtLk90",
            "eERpYWdNYW5hZ2VyLkNvbW1vbi5ERGlhZ1NlcnZpY2VQYiJeChNSZWxlYXNl",
            "TW9uaXRvcmluZ1BiEkcKCkJ1c01vbml0b3IYASABKAsyMy5PcGVuVGVzdFN5",
            "c3RlbS5PdHhEaWFnTWFuYWdlci5Db21tb24uREJ1c01vbml0b3JQYiJmChdT",
            "ZXRQcmVmZXJyZWRJbnRlcmZhY2VQYhJLCgxDb21JbnRlcmZhY2UYASABKAsy",
            "NS5PcGVuVGVzdFN5c3RlbS5PdHhEaWFnTWFuYWdlci5Db21tb24uRENvbUlu",
            "dGVyZmFjZVBiIicKEkdldElnbml0aW9uU3RhdGVQYhIRCglDbGFtcE5hbWUY",
            "ASABKAkiowIKElN0YXJ0RGlhZ0xvZ2dpbmdQYhIWCg5UZXN0T2JqZWN0TmFt",
            "ZRgBIAEoCRJaCglIZWFkZXJNYXAYAiADKAsyRy5PcGVuVGVzdFN5c3RlbS5P",
            "dHhEaWFnTWFuYWdlci5Db21tb24uU3RhcnREaWFnTG9nZ2luZ1BiLkhlYWRl",
            "ck1hcEVudHJ5Eg8KB0lzQXN5bmMYAyABKAgSQwoITG9nTGV2ZWwYBCABKA4y",
            "MS5PcGVuVGVzdFN5c3RlbS5PdHhEaWFnTWFuYWdlci5Db21tb24uTG9nTGV2",
            "ZWxzUGISEQoJTG9nRm9sZGVyGAUgASgJGjAKDkhlYWRlck1hcEVudHJ5EgsK",
            "A2tleRgBIAEoCRINCgV2YWx1ZRgCIAEoCToCOAEiEwoRU3RvcERpYWdMb2dn",
            "aW5nUGIiNwobR2V0RGJFY3VNZW1PZkZsYXNoU2Vzc2lvblBiEhgKEEZsYXNo",
            "U2Vzc2lvbk5hbWUYASABKAkiOwodR2V0SW50ZXJmYWNlRmlybXdhcmVWZXJz",
            "aW9uUGISGgoSSW50ZXJmYWNlU2hvcnROYW1lGAEgASgJIjgKGkdldEludGVy",
            "ZmFjZUZpcm13YXJlTmFtZVBiEhoKEkludGVyZmFjZVNob3J0TmFtZRgBIAEo",
            "CSI4ChpHZXRJbnRlcmZhY2VIYXJkd2FyZU5hbWVQYhIaChJJbnRlcmZhY2VT",
            "aG9ydE5hbWUYASABKAkiQAoiR2V0SW50ZXJmYWNlSGFyZHdhcmVTZXJpYWxO",
            "dW1iZXJQYhIaChJJbnRlcmZhY2VTaG9ydE5hbWUYASABKAkqRAoLTG9nTGV2",
            "ZWxzUGISBwoDT0ZGEAASCgoGSEVBREVSEAESBwoDUERVEAISDgoKU0hPUlRO",
            "QU1FUxADEgcKA0FMTBAEYgZwcm90bzM="));
      // Reading the three dependency Descriptor properties runs their static constructors first.
      // Each GeneratedClrTypeInfo gives a message's CLR type, parser and property names in field
      // order. StopDiagLoggingPb passes null names because it has no fields. The nested array for
      // StartDiagLoggingPb holds one null entry for its single nested type.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TeltaTix.OtxDiagManager.Common.DiagComDataModelsPbReflection.Descriptor, global::TeltaTix.OtxDiagManager.Common.ComInterfaceDataModelsPbReflection.Descriptor, global::TeltaTix.OtxDiagManager.Common.BusMonitoringDataModelsPbReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::TeltaTix.OtxDiagManager.Common.LogLevelsPb), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.SwitchPduApiPb), global::TeltaTix.OtxDiagManager.Common.SwitchPduApiPb.Parser, new[]{ "PduApiShortname" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.ReleaseDiagServicePb), global::TeltaTix.OtxDiagManager.Common.ReleaseDiagServicePb.Parser, new[]{ "DiagService" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.ReleaseMonitoringPb), global::TeltaTix.OtxDiagManager.Common.ReleaseMonitoringPb.Parser, new[]{ "BusMonitor" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.SetPreferredInterfacePb), global::TeltaTix.OtxDiagManager.Common.SetPreferredInterfacePb.Parser, new[]{ "ComInterface" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetIgnitionStatePb), global::TeltaTix.OtxDiagManager.Common.GetIgnitionStatePb.Parser, new[]{ "ClampName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.StartDiagLoggingPb), global::TeltaTix.OtxDiagManager.Common.StartDiagLoggingPb.Parser, new[]{ "TestObjectName", "HeaderMap", "IsAsync", "LogLevel", "LogFolder" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.StopDiagLoggingPb), global::TeltaTix.OtxDiagManager.Common.StopDiagLoggingPb.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetDbEcuMemOfFlashSessionPb), global::TeltaTix.OtxDiagManager.Common.GetDbEcuMemOfFlashSessionPb.Parser, new[]{ "FlashSessionName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetInterfaceFirmwareVersionPb), global::TeltaTix.OtxDiagManager.Common.GetInterfaceFirmwareVersionPb.Parser, new[]{ "InterfaceShortName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetInterfaceFirmwareNamePb), global::TeltaTix.OtxDiagManager.Common.GetInterfaceFirmwareNamePb.Parser, new[]{ "InterfaceShortName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetInterfaceHardwareNamePb), global::TeltaTix.OtxDiagManager.Common.GetInterfaceHardwareNamePb.Parser, new[]{ "InterfaceShortName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetInterfaceHardwareSerialNumberPb), global::TeltaTix.OtxDiagManager.Common.GetInterfaceHardwareSerialNumberPb.Parser, new[]{ "InterfaceShortName" }, null, null, null)
          }));
    }
    #endregion
  }
}
