/*
 * Builds and caches the protobuf file descriptor for a set of flash-session messages, such as
 * GetDownloadDataPb, CreateFlashJobPb and SetFlashSessionPb, from an embedded base64 string. It
 * binds each message in that descriptor to its C# type, its static parser and its property names.
 * Building it needs the descriptors exposed by DiagComDataModelsPbReflection and
 * FlashDataModelsPbReflection, so reading Descriptor here also forces those two classes to
 * initialize first. The work happens once, in the static constructor, and every later read returns
 * the cached object.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

/// <summary>
/// Has no instance state. It exists only to own the descriptor field and the static constructor
/// that fills it, so it is used solely through Descriptor.
/// </summary>
public static class FlashCommandsPbReflection {

  #region Descriptor
  /// <summary>
  /// Reading this property triggers the static constructor. The first access therefore pays for
  /// decoding and building this descriptor and both of its dependencies, and later reads return the
  /// same cached object.
  /// </summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Written only by the static constructor below. The runtime's type-initialization guarantee
  /// means any thread reading Descriptor sees the finished value, not null.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once per application domain. If decoding or building fails, the exception is wrapped in a
  /// TypeInitializationException and the class stays unusable for the rest of the process, so every
  /// later read of Descriptor throws again.
  /// </summary>
  static FlashCommandsPbReflection() {
    // string.Concat joins the chunks before decoding, so a chunk boundary may fall anywhere in the
    // base64 text; only the joined string has to be valid base64.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChVGbGFzaENvbW1hbmRzUGIucHJvdG8SJE9wZW5UZXN0U3lzdGVtLk90eERp",
          "YWdNYW5hZ2VyLkNvbW1vbhoZRGlhZ0NvbURhdGFNb2RlbHNQYi5wcm90bxoX",
          "Rmxhc2hEYXRhTW9kZWxzUGIucHJvdG8i9gEKHUdldExpc3RPZlZhbGlkRmxh",
          "c2hTZXNzaW9uc1BiEkcKCkNvbUNoYW5uZWwYASABKAsyMy5PcGVuVGVzdFN5",
          "c3RlbS5PdHhEaWFnTWFuYWdlci5Db21tb24uRENvbUNoYW5uZWxQYhJECghB",
          "dWRpZW5jZRgCIAEoDjIyLk9wZW5UZXN0U3lzdGVtLk90eERpYWdNYW5hZ2Vy",
          "LkNvbW1vbi5EQXVkaWVuY2VzUGISRgoJRGlyZWN0aW9uGAMgASgOMjMuT3Bl",
          "blRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLkREaXJlY3Rpb25z",
          "UGIiJgoRR2V0Rmxhc2hTZXNzaW9uUGISEQoJU2Vzc2lvbklkGAEgASgJImIK",
          "E0dldE51bWJlck9mQmxvY2tzUGISSwoMRmxhc2hTZXNzaW9uGAEgASgLMjUu",
          "T3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLkRGbGFzaFNl",
          "c3Npb25QYiJzChVHZXROdW1iZXJPZlNlZ21lbnRzUGISSwoMRmxhc2hTZXNz",
          "aW9uGAEgASgLMjUuT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29t",
          "bW9uLkRGbGFzaFNlc3Npb25QYhINCgVCbG9jaxgCIAEoASJxChNHZXRMb2dp",
          "Y2FsQmxvY2tJRFBiEksKDEZsYXNoU2Vzc2lvbhgBIAEoCzI1Lk9wZW5UZXN0",
          "U3lzdGVtLk90eERpYWdNYW5hZ2VyLkNvbW1vbi5ERmxhc2hTZXNzaW9uUGIS",
          "DQoFQmxvY2sYAiABKAEivQEKGUJsb2NrSXNWYWxpZEZvckF1ZGllbmNlUGIS",
          "SwoMRmxhc2hTZXNzaW9uGAEgASgLMjUuT3BlblRlc3RTeXN0ZW0uT3R4RGlh",
          "Z01hbmFnZXIuQ29tbW9uLkRGbGFzaFNlc3Npb25QYhINCgVCbG9jaxgCIAEo",
          "ARJECghBdWRpZW5jZRgDIAEoDjIyLk9wZW5UZXN0U3lzdGVtLk90eERpYWdN",
          "YW5hZ2VyLkNvbW1vbi5EQXVkaWVuY2VzUGIidAoWR2V0TnVtYmVyT2ZPd25J",
          "ZGVudHNQYhJLCgxGbGFzaFNlc3Npb24YASABKAsyNS5PcGVuVGVzdFN5c3Rl",
          "bS5PdHhEaWFnTWFuYWdlci5Db21tb24uREZsYXNoU2Vzc2lvblBiEg0KBUJs",
          "b2NrGAIgASgBIngKGkdldENvbXByZXNzaW9uRW5jcnlwdGlvblBiEksKDEZs",
          "YXNoU2Vzc2lvbhgBIAEoCzI1Lk9wZW5UZXN0U3lzdGVtLk90eERpYWdNYW5h",
          "Z2VyLkNvbW1vbi5ERmxhc2hTZXNzaW9uUGISDQoFQmxvY2sYAiABKAEirwEK",
          "F0dldE51bWJlck9mU2VjdXJpdGllc1BiEksKDEZsYXNoU2Vzc2lvbhgBIAEo",
          "CzI1Lk9wZW5UZXN0U3lzdGVtLk90eERpYWdNYW5hZ2VyLkNvbW1vbi5ERmxh",
          "c2hTZXNzaW9uUGISRwoFQmxvY2sYAiABKAsyOC5PcGVuVGVzdFN5c3RlbS5P",
          "dHhEaWFnTWFuYWdlci5Db21tb24uREJsb2NrQ29sbGVjdGlvblBiImcKCUdl",
          "dFR5cGVQYhJLCgxGbGFzaFNlc3Npb24YASABKAsyNS5PcGVuVGVzdFN5c3Rl",
          "bS5PdHhEaWFnTWFuYWdlci5Db21tb24uREZsYXNoU2Vzc2lvblBiEg0KBUJs",
          "b2NrGAIgASgBIoABChFHZXRTdGFydEFkZHJlc3NQYhJLCgxGbGFzaFNlc3Np",
          "b24YASABKAsyNS5PcGVuVGVzdFN5c3RlbS5PdHhEaWFnTWFuYWdlci5Db21t",
          "b24uREZsYXNoU2Vzc2lvblBiEg0KBUJsb2NrGAIgASgBEg8KB1NlZ21lbnQY",
          "AyABKAEiggEKE0dldENvbXByZXNzZWRTaXplUGISSwoMRmxhc2hTZXNzaW9u",
          "GAEgASgLMjUuT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9u",
          "LkRGbGFzaFNlc3Npb25QYhINCgVCbG9jaxgCIAEoARIPCgdTZWdtZW50GAMg",
          "ASgBIoQBChVHZXRVbmNvbXByZXNzZWRTaXplUGISSwoMRmxhc2hTZXNzaW9u",
          "GAEgASgLMjUuT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9u",
          "LkRGbGFzaFNlc3Npb25QYhINCgVCbG9jaxgCIAEoARIPCgdTZWdtZW50GAMg",
          "ASgBIrgBCg5HZXRTaWduYXR1cmVQYhJLCgxGbGFzaFNlc3Npb24YASABKAsy",
          "NS5PcGVuVGVzdFN5c3RlbS5PdHhEaWFnTWFuYWdlci5Db21tb24uREZsYXNo",
          "U2Vzc2lvblBiEkcKBUJsb2NrGAIgASgLMjguT3BlblRlc3RTeXN0ZW0uT3R4",
          "RGlhZ01hbmFnZXIuQ29tbW9uLkRCbG9ja0NvbGxlY3Rpb25QYhIQCghTZWN1",
          "cml0eRgDIAEoASK3AQoNR2V0VmFsaWRpdHlQYhJLCgxGbGFzaFNlc3Npb24Y",
          "ASABKAsyNS5PcGVuVGVzdFN5c3RlbS5PdHhEaWFnTWFuYWdlci5Db21tb24u",
          "REZsYXNoU2Vzc2lvblBiEkcKBUJsb2NrGAIgASgLMjguT3BlblRlc3RTeXN0",
          "ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLkRCbG9ja0NvbGxlY3Rpb25QYhIQ",
          "CghTZWN1cml0eRgDIAEoASK3AQoNR2V0Q2hlY2tzdW1QYhJLCgxGbGFzaFNl",
          "c3Npb24YASABKAsyNS5PcGVuVGVzdFN5c3RlbS5PdHhEaWFnTWFuYWdlci5D",
          "b21tb24uREZsYXNoU2Vzc2lvblBiEkcKBUJsb2NrGAIgASgLMjguT3BlblRl",
          "c3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLkRCbG9ja0NvbGxlY3Rp",
          "b25QYhIQCghTZWN1cml0eRgDIAEoASK9AQoTR2V0U2VjdXJpdHlNZXRob2RQ",
          "YhJLCgxGbGFzaFNlc3Npb24YASABKAsyNS5PcGVuVGVzdFN5c3RlbS5PdHhE",
          "aWFnTWFuYWdlci5Db21tb24uREZsYXNoU2Vzc2lvblBiEkcKBUJsb2NrGAIg",
          "ASgLMjguT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLkRC",
          "bG9ja0NvbGxlY3Rpb25QYhIQCghTZWN1cml0eRgDIAEoASKCAQoUR2V0T3du",
          "SWRlbnRGcm9tRWN1UGISSwoMRmxhc2hTZXNzaW9uGAEgASgLMjUuT3BlblRl",
          "c3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLkRGbGFzaFNlc3Npb25Q",
          "YhINCgVCbG9jaxgCIAEoARIOCgZOdW1iZXIYAyABKAEiewoNR2V0T3duSWRl",
          "bnRQYhJLCgxGbGFzaFNlc3Npb24YASABKAsyNS5PcGVuVGVzdFN5c3RlbS5P",
          "dHhEaWFnTWFuYWdlci5Db21tb24uREZsYXNoU2Vzc2lvblBiEg0KBUJsb2Nr",
          "GAIgASgBEg4KBk51bWJlchgDIAEoASKuAQoRR2V0RG93bmxvYWREYXRhUGIS",
          "SwoMRmxhc2hTZXNzaW9uGAEgASgLMjUuT3BlblRlc3RTeXN0ZW0uT3R4RGlh",
          "Z01hbmFnZXIuQ29tbW9uLkRGbGFzaFNlc3Npb25QYhINCgVCbG9jaxgCIAEo",
          "ARIPCgdTZWdtZW50GAMgASgBEgwKBFNpemUYBCABKAESEAoIUG9zaXRpb24Y",
          "BSABKAESDAoERGF0YRgGIAEoDCKoAQoQQ3JlYXRlRmxhc2hKb2JQYhJHCgpD",
          "b21DaGFubmVsGAEgASgLMjMuT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFn",
          "ZXIuQ29tbW9uLkRDb21DaGFubmVsUGISSwoMRmxhc2hTZXNzaW9uGAIgASgL",
          "MjUuT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLkRGbGFz",
          "aFNlc3Npb25QYiK8AQoWQ3JlYXRlRmxhc2hKb2JCeU5hbWVQYhJHCgpDb21D",
          "aGFubmVsGAEgASgLMjMuT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIu",
          "Q29tbW9uLkRDb21DaGFubmVsUGISDAoETmFtZRgCIAEoCRJLCgxGbGFzaFNl",
          "c3Npb24YAyABKAsyNS5PcGVuVGVzdFN5c3RlbS5PdHhEaWFnTWFuYWdlci5D",
          "b21tb24uREZsYXNoU2Vzc2lvblBiIsQBChpDcmVhdGVGbGFzaEpvYkJ5U2Vt",
          "YW50aWNQYhJHCgpDb21DaGFubmVsGAEgASgLMjMuT3BlblRlc3RTeXN0ZW0u",
          "T3R4RGlhZ01hbmFnZXIuQ29tbW9uLkRDb21DaGFubmVsUGISEAoIU2VtYW50",
          "aWMYAiABKAkSSwoMRmxhc2hTZXNzaW9uGAMgASgLMjUuT3BlblRlc3RTeXN0",
          "ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLkRGbGFzaFNlc3Npb25QYiKlAQoR",
          "U2V0Rmxhc2hTZXNzaW9uUGISQwoIRmxhc2hKb2IYASABKAsyMS5PcGVuVGVz",
          "dFN5c3RlbS5PdHhEaWFnTWFuYWdlci5Db21tb24uREZsYXNoSm9iUGISSwoM",
          "Rmxhc2hTZXNzaW9uGAIgASgLMjUuT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01h",
          "bmFnZXIuQ29tbW9uLkRGbGFzaFNlc3Npb25QYmIGcHJvdG8z"));
    // The dependency array reads the two imported descriptors, which runs their static
    // constructors first, and it must match the imports recorded in descriptorData. The outer
    // GeneratedClrTypeInfo passes null enum types and 24 message entries, paired with the
    // descriptor's messages by position, so reordering an entry would bind a message to the wrong
    // type. Each entry lists property names in field order, followed by nulls for oneofs, nested
    // enums and nested types. For example, GetDownloadDataPb binds its first field to FlashSession
    // and its sixth to Data.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::TeltaTix.OtxDiagManager.Common.DiagComDataModelsPbReflection.Descriptor, global::TeltaTix.OtxDiagManager.Common.FlashDataModelsPbReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetListOfValidFlashSessionsPb), global::TeltaTix.OtxDiagManager.Common.GetListOfValidFlashSessionsPb.Parser, new[]{ "ComChannel", "Audience", "Direction" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetFlashSessionPb), global::TeltaTix.OtxDiagManager.Common.GetFlashSessionPb.Parser, new[]{ "SessionId" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetNumberOfBlocksPb), global::TeltaTix.OtxDiagManager.Common.GetNumberOfBlocksPb.Parser, new[]{ "FlashSession" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetNumberOfSegmentsPb), global::TeltaTix.OtxDiagManager.Common.GetNumberOfSegmentsPb.Parser, new[]{ "FlashSession", "Block" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetLogicalBlockIDPb), global::TeltaTix.OtxDiagManager.Common.GetLogicalBlockIDPb.Parser, new[]{ "FlashSession", "Block" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.BlockIsValidForAudiencePb), global::TeltaTix.OtxDiagManager.Common.BlockIsValidForAudiencePb.Parser, new[]{ "FlashSession", "Block", "Audience" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetNumberOfOwnIdentsPb), global::TeltaTix.OtxDiagManager.Common.GetNumberOfOwnIdentsPb.Parser, new[]{ "FlashSession", "Block" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetCompressionEncryptionPb), global::TeltaTix.OtxDiagManager.Common.GetCompressionEncryptionPb.Parser, new[]{ "FlashSession", "Block" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetNumberOfSecuritiesPb), global::TeltaTix.OtxDiagManager.Common.GetNumberOfSecuritiesPb.Parser, new[]{ "FlashSession", "Block" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetTypePb), global::TeltaTix.OtxDiagManager.Common.GetTypePb.Parser, new[]{ "FlashSession", "Block" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetStartAddressPb), global::TeltaTix.OtxDiagManager.Common.GetStartAddressPb.Parser, new[]{ "FlashSession", "Block", "Segment" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetCompressedSizePb), global::TeltaTix.OtxDiagManager.Common.GetCompressedSizePb.Parser, new[]{ "FlashSession", "Block", "Segment" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetUncompressedSizePb), global::TeltaTix.OtxDiagManager.Common.GetUncompressedSizePb.Parser, new[]{ "FlashSession", "Block", "Segment" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetSignaturePb), global::TeltaTix.OtxDiagManager.Common.GetSignaturePb.Parser, new[]{ "FlashSession", "Block", "Security" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetValidityPb), global::TeltaTix.OtxDiagManager.Common.GetValidityPb.Parser, new[]{ "FlashSession", "Block", "Security" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetChecksumPb), global::TeltaTix.OtxDiagManager.Common.GetChecksumPb.Parser, new[]{ "FlashSession", "Block", "Security" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetSecurityMethodPb), global::TeltaTix.OtxDiagManager.Common.GetSecurityMethodPb.Parser, new[]{ "FlashSession", "Block", "Security" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetOwnIdentFromEcuPb), global::TeltaTix.OtxDiagManager.Common.GetOwnIdentFromEcuPb.Parser, new[]{ "FlashSession", "Block", "Number" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetOwnIdentPb), global::TeltaTix.OtxDiagManager.Common.GetOwnIdentPb.Parser, new[]{ "FlashSession", "Block", "Number" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetDownloadDataPb), global::TeltaTix.OtxDiagManager.Common.GetDownloadDataPb.Parser, new[]{ "FlashSession", "Block", "Segment", "Size", "Position", "Data" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.CreateFlashJobPb), global::TeltaTix.OtxDiagManager.Common.CreateFlashJobPb.Parser, new[]{ "ComChannel", "FlashSession" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.CreateFlashJobByNamePb), global::TeltaTix.OtxDiagManager.Common.CreateFlashJobByNamePb.Parser, new[]{ "ComChannel", "Name", "FlashSession" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.CreateFlashJobBySemanticPb), global::TeltaTix.OtxDiagManager.Common.CreateFlashJobBySemanticPb.Parser, new[]{ "ComChannel", "Semantic", "FlashSession" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.SetFlashSessionPb), global::TeltaTix.OtxDiagManager.Common.SetFlashSessionPb.Parser, new[]{ "FlashJob", "FlashSession" }, null, null, null)
        }));
  }
  #endregion

}

}

#endregion Designer generated code
