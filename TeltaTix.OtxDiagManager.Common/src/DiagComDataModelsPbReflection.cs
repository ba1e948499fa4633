#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

  /// <summary>Holder for reflection information generated from DiagComDataModelsPb.proto</summary>
  public static class DiagComDataModelsPbReflection {

    #region Descriptor
    /// <summary>File descriptor for DiagComDataModelsPb.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns whatever the static constructor stored, and C# runs that constructor before the
      // first access to any static member. So callers never see an unset field here. If the
      // constructor threw, each access throws TypeInitializationException instead, so a bad
      // descriptor text shows up at first use of any member of this class rather than at startup.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor below and read only through Descriptor. It holds one
    /// shared instance for the whole process, so every caller receives the same descriptor object.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this at most once, before the first use of the class, and holds other
    /// threads until it finishes. Both the decoding and the descriptor build therefore happen a
    /// single time, no matter how many message classes ask for the descriptor. Any exception raised
    /// here, from Base64 decoding or from FromGeneratedCode, leaves the class unusable for the rest
    /// of the process.
    /// </summary>
    static DiagComDataModelsPbReflection() {
      // The literal pieces are joined with string.Concat before decoding, so where one piece ends
      // and the next begins carries no meaning. Only the joined text must be valid Base64.
      // Convert.FromBase64String throws FormatException on malformed input, and that exception
      // surfaces through the static constructor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChlEaWFnQ29tRGF0YU1vZGVsc1BiLnByb3RvEiRPcGVuVGVzdFN5c3RlbS5P",
            "dHhEaWFnTWFuYWdlci5Db21tb24iXQoNRENvbUNoYW5uZWxQYhIOCgZIYW5k",
            "bGUYASABKAMSEgoKSWRlbnRpZmllchgCIAEoCRIWCg5FY3VWYXJpYW50TmFt",
            "ZRgDIAEoCRIQCghMb25nTmFtZRgEIAEoCSKOAQoORERpYWdTZXJ2aWNlUGIS",
            "DgoGSGFuZGxlGAEgASgDEkcKCkNvbUNoYW5uZWwYAiABKAsyMy5PcGVuVGVz",
            "dFN5c3RlbS5PdHhEaWFnTWFuYWdlci5Db21tb24uRENvbUNoYW5uZWxQYhIR",
            "CglTaG9ydE5hbWUYAyABKAkSEAoITG9uZ05hbWUYBCABKAki7gIKCURSZXN1",
            "bHRQYhIOCgZIYW5kbGUYASABKAMSSQoLRGlhZ1NlcnZpY2UYAiABKAsyNC5P",
            "cGVuVGVzdFN5c3RlbS5PdHhEaWFnTWFuYWdlci5Db21tb24uRERpYWdTZXJ2",
            "aWNlUGISSQoLUmVzdWx0U3RhdGUYAyABKAsyNC5PcGVuVGVzdFN5c3RlbS5P",
            "dHhEaWFnTWFuYWdlci5Db21tb24uRFJlc3VsdFN0YXRlUGISGAoQU2Vydmlj",
            "ZVNob3J0TmFtZRgFIAEoCRISCgpSZXN1bHRUeXBlGAYgASgFEj0KBUVycm9y",
            "GAcgASgLMi4uT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9u",
            "LkRFcnJvclBiEk4KCVJlc3BvbnNlcxgIIAEoCzI7Lk9wZW5UZXN0U3lzdGVt",
            "Lk90eERpYWdNYW5hZ2VyLkNvbW1vbi5EUmVzcG9uc2VDb2xsZWN0aW9uUGIi",
            "bgoORFJlc3VsdFN0YXRlUGISFgoORXhlY3V0aW9uU3RhdGUYASABKAUSEQoJ",
            "TG9ja1N0YXRlGAIgASgFEhgKEExvZ2ljYWxMaW5rU3RhdGUYAyABKAUSFwoP",
            "UmVwZXRpdGlvblN0YXRlGAQgASgFIo8BCgpEUmVxdWVzdFBiEkkKC0RpYWdT",
            "ZXJ2aWNlGAEgASgLMjQuT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIu",
            "Q29tbW9uLkREaWFnU2VydmljZVBiEhEKCVNob3J0TmFtZRgCIAEoCRIQCghM",
            "b25nTmFtZRgDIAEoCRIRCglQZHVTdHJpbmcYBCABKAkiqAMKC0RSZXNwb25z",
            "ZVBiEj8KBlJlc3VsdBgBIAEoCzIvLk9wZW5UZXN0U3lzdGVtLk90eERpYWdN",
            "YW5hZ2VyLkNvbW1vbi5EUmVzdWx0UGISEQoJU2hvcnROYW1lGAIgASgJEhAK",
            "CExvbmdOYW1lGAMgASgJEj0KBUVycm9yGAQgASgLMi4uT3BlblRlc3RTeXN0",
            "ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLkRFcnJvclBiEkcKD1Jlc3BvbnNl",
            "TWVzc2FnZRgFIAEoCzIuLk9wZW5UZXN0U3lzdGVtLk90eERpYWdNYW5hZ2Vy",
            "LkNvbW1vbi5EVmFsdWVQYhIVCg1SZXNwb25zZVN0YXRlGAYgASgFEhQKDFJl",
            "c3BvbnNlVHlwZRgHIAEoBRJgChJSZXNwb25zZVBhcmFtZXRlcnMYCCABKAsy",
            "RC5PcGVuVGVzdFN5c3RlbS5PdHhEaWFnTWFuYWdlci5Db21tb24uRFJlc3Bv",
            "bnNlUGFyYW1ldGVyQ29sbGVjdGlvblBiEhwKFENvbUNoYW5uZWxJZGVudGlm",
            "aWVyGAkgASgJIpsCCgxEUGFyYW1ldGVyUGISSgoFT3duZXIYASABKAsyOy5P",
            "cGVuVGVzdFN5c3RlbS5PdHhEaWFnTWFuYWdlci5Db21tb24uRFBhcmFtZXRl",
            "ckNvbnRhaW5lclBiEgwKBFBhdGgYAiABKAkSEQoJU2hvcnROYW1lGAMgASgJ",
            "EhAKCExvbmdOYW1lGAQgASgJEhIKCkxvbmdOYW1lSUQYBSABKAkSEAoIU2Vt",
            "YW50aWMYBiABKAkSFQoNUGFyYW1ldGVyVHlwZRgHIAEoBRIQCghEYXRhVHlw",
            "ZRgIIAEoBRI9CgVWYWx1ZRgJIAEoCzIuLk9wZW5UZXN0U3lzdGVtLk90eERp",
            "YWdNYW5hZ2VyLkNvbW1vbi5EVmFsdWVQYiJbChZEUGFyYW1ldGVyQ29sbGVj",
            "dGlvblBiEkEKBUl0ZW1zGAEgAygLMjIuT3BlblRlc3RTeXN0ZW0uT3R4RGlh",
            "Z01hbmFnZXIuQ29tbW9uLkRQYXJhbWV0ZXJQYiKYAgoURFJlc3BvbnNlUGFy",
            "YW1ldGVyUGISQgoGUGFyZW50GAEgASgLMjIuT3BlblRlc3RTeXN0ZW0uT3R4",
            "RGlhZ01hbmFnZXIuQ29tbW9uLkRQYXJhbWV0ZXJQYhI9CgVFcnJvchgCIAEo",
            "CzIuLk9wZW5UZXN0U3lzdGVtLk90eERpYWdNYW5hZ2VyLkNvbW1vbi5ERXJy",
            "b3JQYhIVCg1EZWNpbWFsUGxhY2VzGAMgASgFEg0KBVJhZGl4GAQgASgFEgwK",
            "BFVuaXQYBSABKAkSSQoFRGJEVEMYBiABKAsyOi5PcGVuVGVzdFN5c3RlbS5P",
            "dHhEaWFnTWFuYWdlci5Db21tb24uRERiRGlhZ1Ryb3VibGVDb2RlUGIiawoe",
            "RFJlc3BvbnNlUGFyYW1ldGVyQ29sbGVjdGlvblBiEkkKBUl0ZW1zGAEgAygL",
            "MjouT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLkRSZXNw",
            "b25zZVBhcmFtZXRlclBiIqABCgpETWVzc2FnZVBiEkMKB1JlcXVlc3QYASAB",
            "KAsyMC5PcGVuVGVzdFN5c3RlbS5PdHhEaWFnTWFuYWdlci5Db21tb24uRFJl",
            "cXVlc3RQYkgAEkUKCFJlc3BvbnNlGAIgASgLMjEuT3BlblRlc3RTeXN0ZW0u",
            "T3R4RGlhZ01hbmFnZXIuQ29tbW9uLkRSZXNwb25zZVBiSABCBgoEa2luZCL0",
            "AQoVRFBhcmFtZXRlckNvbnRhaW5lclBiEkMKB1JlcXVlc3QYASABKAsyMC5P",
            "cGVuVGVzdFN5c3RlbS5PdHhEaWFnTWFuYWdlci5Db21tb24uRFJlcXVlc3RQ",
            "YkgAEkUKCFJlc3BvbnNlGAIgASgLMjEuT3BlblRlc3RTeXN0ZW0uT3R4RGlh",
            "Z01hbmFnZXIuQ29tbW9uLkRSZXNwb25zZVBiSAASRwoJUGFyYW1ldGVyGAMg",
            "ASgLMjIuT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLkRQ",
            "YXJhbWV0ZXJQYkgAQgYKBGtpbmQi8AIKCERWYWx1ZVBiEhUKDVZhbHVlQXNT",
            "dHJpbmcYASABKAkSDgoEQm9vbBgCIAEoCEgAEhMKCUJ5dGVmaWVsZBgDIAEo",
            "DEgAEhUKC0FzY2lpc3RyaW5nGAQgASgJSAASDwoFSW50MzIYBSABKAVIABIP",
            "CgVJbnQ2NBgGIAEoA0gAEhEKB0Zsb2F0MzIYByABKAJIABIRCgdGbG9hdDY0",
            "GAggASgBSAASEAoGVWludDMyGAkgASgNSAASEAoGVWludDY0GAogASgESAAS",
            "UwoNRGJUcm91YmxlQ29kZRgLIAEoCzI6Lk9wZW5UZXN0U3lzdGVtLk90eERp",
            "YWdNYW5hZ2VyLkNvbW1vbi5ERGJEaWFnVHJvdWJsZUNvZGVQYkgAEkgKBExp",
            "c3QYDCABKAsyOC5PcGVuVGVzdFN5c3RlbS5PdHhEaWFnTWFuYWdlci5Db21t",
            "b24uRFZhbHVlQ29sbGVjdGlvblBiSABCBgoEa2luZCJ2CghERXJyb3JQYhIQ",
            "CghTZXZlcml0eRgBIAEoBRIMCgRDb2RlGAIgASgFEhcKD0NvZGVEZXNjcmlw",
            "dGlvbhgDIAEoCRISCgpWZW5kb3JDb2RlGAQgASgFEh0KFVZlbmRvckNvZGVE",
            "ZXNjcmlwdGlvbhgFIAEoCSLWAgoURERiRGlhZ1Ryb3VibGVDb2RlUGISSwoG",
            "RGJTREdzGAEgAygLMjsuT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIu",
            "Q29tbW9uLkREYlNwZWNpYWxEYXRhR3JvdXBQYhITCgtEZXNjcmlwdGlvbhgC",
            "IAEoCRIVCg1EZXNjcmlwdGlvbklEGAMgASgJEhAKCExvbmdOYW1lGAQgASgJ",
            "EhIKCkxvbmdOYW1lSUQYBSABKAkSEQoJU2hvcnROYW1lGAYgASgJEh4KFlVu",
            "aXF1ZU9iamVjdElkZW50aWZpZXIYDCABKAkSEgoKT2JqZWN0VHlwZRgNIAEo",
            "BRIOCgZUZXh0SUQYByABKAkSGgoSRGlzcGxheVRyb3VibGVDb2RlGAggASgJ",
            "Eg8KB0RUQ1RleHQYCSABKAkSDQoFTGV2ZWwYCiABKAUSDAoEQ29kZRgLIAEo",
            "BSJXChdERGJTcGVjaWFsRGF0YUVsZW1lbnRQYhIPCgdDb250ZW50GAEgASgJ",
            "EhsKE1NlbWFudGljSW5mb3JtYXRpb24YAiABKAkSDgoGVGV4dElkGAMgASgJ",
            "IowBChVERGJTcGVjaWFsRGF0YUdyb3VwUGISDwoHQ2FwdGlvbhgBIAEoCRIb",
            "ChNTZW1hbnRpY0luZm9ybWF0aW9uGAIgASgJEkUKBURhdGFzGAMgAygLMjYu",
            "T3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLkREYlNwZWNp",
            "YWxEYXRhUGIiwgEKEEREYlNwZWNpYWxEYXRhUGISUAoJRGF0YUdyb3VwGAEg",
            "ASgLMjsuT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLkRE",
            "YlNwZWNpYWxEYXRhR3JvdXBQYkgAElQKC0RhdGFFbGVtZW50GAIgASgLMj0u",
            "T3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLkREYlNwZWNp",
            "YWxEYXRhRWxlbWVudFBiSABCBgoEa2luZCJfChhERGlhZ1NlcnZpY2VDb2xs",
            "ZWN0aW9uUGISQwoFSXRlbXMYASADKAsyNC5PcGVuVGVzdFN5c3RlbS5PdHhE",
            "aWFnTWFuYWdlci5Db21tb24uRERpYWdTZXJ2aWNlUGIiUwoSRFZhbHVlQ29s",
            "bGVjdGlvblBiEj0KBUl0ZW1zGAEgAygLMi4uT3BlblRlc3RTeXN0ZW0uT3R4",
            "RGlhZ01hbmFnZXIuQ29tbW9uLkRWYWx1ZVBiIlUKE0RSZXN1bHRDb2xsZWN0",
            "aW9uUGISPgoFSXRlbXMYASADKAsyLy5PcGVuVGVzdFN5c3RlbS5PdHhEaWFn",
            "TWFuYWdlci5Db21tb24uRFJlc3VsdFBiIlkKFURSZXNwb25zZUNvbGxlY3Rp",
            "b25QYhJACgVJdGVtcxgBIAMoCzIxLk9wZW5UZXN0U3lzdGVtLk90eERpYWdN",
            "YW5hZ2VyLkNvbW1vbi5EUmVzcG9uc2VQYiKIAQoORFJlc3BvbnNlTWFwUGIS",
            "SgoDTWFwGAEgAygLMj0uT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIu",
            "Q29tbW9uLkRSZXNwb25zZU1hcFBiLk1hcEVudHJ5GioKCE1hcEVudHJ5EgsK",
            "A2tleRgBIAEoCRINCgV2YWx1ZRgCIAEoDDoCOAFiBnByb3RvMw=="));
      // The empty array means this descriptor declares no dependency on another descriptor file.
      // The outer GeneratedClrTypeInfo gets null for top-level enums. The table has 23 entries in
      // a fixed order, so MessageTypes[0] is DComChannelPb and MessageTypes[22] is DResponseMapPb.
      // DMessagePb, DParameterContainerPb, DValuePb and DDbSpecialDataPb each name a "Kind" oneof.
      // DResponseMapPb lists one nested type with null, a map entry that has no CLR class of its
      // own. Property names must match the CLR properties exactly, because reflection finds
      // accessors by these names.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DComChannelPb), global::TeltaTix.OtxDiagManager.Common.DComChannelPb.Parser, new[]{ "Handle", "Identifier", "EcuVariantName", "LongName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDiagServicePb), global::TeltaTix.OtxDiagManager.Common.DDiagServicePb.Parser, new[]{ "Handle", "ComChannel", "ShortName", "LongName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DResultPb), global::TeltaTix.OtxDiagManager.Common.DResultPb.Parser, new[]{ "Handle", "DiagService", "ResultState", "ServiceShortName", "ResultType", "Error", "Responses" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DResultStatePb), global::TeltaTix.OtxDiagManager.Common.DResultStatePb.Parser, new[]{ "ExecutionState", "LockState", "LogicalLinkState", "RepetitionState" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DRequestPb), global::TeltaTix.OtxDiagManager.Common.DRequestPb.Parser, new[]{ "DiagService", "ShortName", "LongName", "PduString" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DResponsePb), global::TeltaTix.OtxDiagManager.Common.DResponsePb.Parser, new[]{ "Result", "ShortName", "LongName", "Error", "ResponseMessage", "ResponseState", "ResponseType", "ResponseParameters", "ComChannelIdentifier" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DParameterPb), global::TeltaTix.OtxDiagManager.Common.DParameterPb.Parser, new[]{ "Owner", "Path", "ShortName", "LongName", "LongNameID", "Semantic", "ParameterType", "DataType", "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DParameterCollectionPb), global::TeltaTix.OtxDiagManager.Common.DParameterCollectionPb.Parser, new[]{ "Items" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DResponseParameterPb), global::TeltaTix.OtxDiagManager.Common.DResponseParameterPb.Parser, new[]{ "Parent", "Error", "DecimalPlaces", "Radix", "Unit", "DbDTC" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DResponseParameterCollectionPb), global::TeltaTix.OtxDiagManager.Common.DResponseParameterCollectionPb.Parser, new[]{ "Items" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DMessagePb), global::TeltaTix.OtxDiagManager.Common.DMessagePb.Parser, new[]{ "Request", "Response" }, new[]{ "Kind" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DParameterContainerPb), global::TeltaTix.OtxDiagManager.Common.DParameterContainerPb.Parser, new[]{ "Request", "Response", "Parameter" }, new[]{ "Kind" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DValuePb), global::TeltaTix.OtxDiagManager.Common.DValuePb.Parser, new[]{ "ValueAsString", "Bool", "Bytefield", "Asciistring", "Int32", "Int64", "Float32", "Float64", "Uint32", "Uint64", "DbTroubleCode", "List" }, new[]{ "Kind" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DErrorPb), global::TeltaTix.OtxDiagManager.Common.DErrorPb.Parser, new[]{ "Severity", "Code", "CodeDescription", "VendorCode", "VendorCodeDescription" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDbDiagTroubleCodePb), global::TeltaTix.OtxDiagManager.Common.DDbDiagTroubleCodePb.Parser, new[]{ "DbSDGs", "Description", "DescriptionID", "LongName", "LongNameID", "ShortName", "UniqueObjectIdentifier", "ObjectType", "TextID", "DisplayTroubleCode", "DTCText", "Level", "Code" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDbSpecialDataElementPb), global::TeltaTix.OtxDiagManager.Common.DDbSpecialDataElementPb.Parser, new[]{ "Content", "SemanticInformation", "TextId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDbSpecialDataGroupPb), global::TeltaTix.OtxDiagManager.Common.DDbSpecialDataGroupPb.Parser, new[]{ "Caption", "SemanticInformation", "Datas" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDbSpecialDataPb), global::TeltaTix.OtxDiagManager.Common.DDbSpecialDataPb.Parser, new[]{ "DataGroup", "DataElement" }, new[]{ "Kind" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DDiagServiceCollectionPb), global::TeltaTix.OtxDiagManager.Common.DDiagServiceCollectionPb.Parser, new[]{ "Items" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DValueCollectionPb), global::TeltaTix.OtxDiagManager.Common.DValueCollectionPb.Parser, new[]{ "Items" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DResultCollectionPb), global::TeltaTix.OtxDiagManager.Common.DResultCollectionPb.Parser, new[]{ "Items" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DResponseCollectionPb), global::TeltaTix.OtxDiagManager.Common.DResponseCollectionPb.Parser, new[]{ "Items" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.DResponseMapPb), global::TeltaTix.OtxDiagManager.Common.DResponseMapPb.Parser, new[]{ "Map" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, })
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
