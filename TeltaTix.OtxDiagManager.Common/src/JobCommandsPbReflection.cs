#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

  /// <summary>Holder for reflection information generated from JobCommandsPb.proto</summary>
  public static class JobCommandsPbReflection {

    #region Descriptor
    /// <summary>File descriptor for JobCommandsPb.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has already run by the time this getter executes. If that
      // constructor threw, for example on malformed descriptor bytes, each later access throws
      // TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// The static constructor is the only place in this class that assigns this field, and it does
    /// so exactly once.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per application domain and blocks other threads until it
    /// finishes. Reading DiagComDataModelsPbReflection.Descriptor below first runs that class's own
    /// initializer, so the dependency is built before this descriptor.
    /// </summary>
    static JobCommandsPbReflection() {
      // The chunks are joined in order with no separators and decoded as one base64 payload. Any
      // change to a chunk or to their order corrupts the serialized descriptor. A malformed
      // payload makes FromBase64String throw FormatException, which surfaces as a failed type
      // initializer.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNKb2JDb21tYW5kc1BiLnByb3RvEiRPcGVuVGVzdFN5c3RlbS5PdHhEaWFn",
            "TWFuYWdlci5Db21tb24aGURpYWdDb21EYXRhTW9kZWxzUGIucHJvdG8i4AEK",
            "DkNyZWF0ZVJlc3VsdFBiEkkKC0RpYWdTZXJ2aWNlGAEgASgLMjQuT3BlblRl",
            "c3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLkREaWFnU2VydmljZVBi",
            "EhcKD0NvZGVEZXNjcmlwdGlvbhgCIAEoCRIdChVWZW5kb3JDb2RlRGVzY3Jp",
            "cHRpb24YAyABKAkSEgoKUmVzdWx0VHlwZRgEIAEoBRIQCghTZXZlcml0eRgF",
            "IAEoBRIRCglFcnJvckNvZGUYBiABKAUSEgoKVmVuZG9yQ29kZRgHIAEoBSJq",
            "ChBDcmVhdGVSZXNwb25zZVBiEj8KBlJlc3VsdBgBIAEoCzIvLk9wZW5UZXN0",
            "U3lzdGVtLk90eERpYWdNYW5hZ2VyLkNvbW1vbi5EUmVzdWx0UGISFQoNUmVz",
            "cG9uc2VTdGF0ZRgCIAEoBSLKAQoSQWRkQnJhbmNoQnlJbmRleFBiElcKElBh",
            "cmFtZXRlckNvbnRhaW5lchgBIAEoCzI7Lk9wZW5UZXN0U3lzdGVtLk90eERp",
            "YWdNYW5hZ2VyLkNvbW1vbi5EUGFyYW1ldGVyQ29udGFpbmVyUGISTAoHQ29u",
            "dGVudBgCIAEoCzI7Lk9wZW5UZXN0U3lzdGVtLk90eERpYWdNYW5hZ2VyLkNv",
            "bW1vbi5EUGFyYW1ldGVyQ29udGFpbmVyUGISDQoFaW5kZXgYAyABKAUizQEK",
            "EUFkZEJyYW5jaEJ5TmFtZVBiElcKElBhcmFtZXRlckNvbnRhaW5lchgBIAEo",
            "CzI7Lk9wZW5UZXN0U3lzdGVtLk90eERpYWdNYW5hZ2VyLkNvbW1vbi5EUGFy",
            "YW1ldGVyQ29udGFpbmVyUGISTAoHQ29udGVudBgCIAEoCzI7Lk9wZW5UZXN0",
            "U3lzdGVtLk90eERpYWdNYW5hZ2VyLkNvbW1vbi5EUGFyYW1ldGVyQ29udGFp",
            "bmVyUGISEQoJU2hvcnROYW1lGAMgASgJInwKEkFkZEJyYW5jaEJ5VmFsdWVQ",
            "YhJXChJQYXJhbWV0ZXJDb250YWluZXIYASABKAsyOy5PcGVuVGVzdFN5c3Rl",
            "bS5PdHhEaWFnTWFuYWdlci5Db21tb24uRFBhcmFtZXRlckNvbnRhaW5lclBi",
            "Eg0KBVZhbHVlGAIgASgBInkKEUFkZEVudkRhdGFCeUR0Y1BiElcKElBhcmFt",
            "ZXRlckNvbnRhaW5lchgBIAEoCzI7Lk9wZW5UZXN0U3lzdGVtLk90eERpYWdN",
            "YW5hZ2VyLkNvbW1vbi5EUGFyYW1ldGVyQ29udGFpbmVyUGISCwoDRHRjGAIg",
            "ASgNIrUBCgxBZGRFbGVtZW50UGISVwoSUGFyYW1ldGVyQ29udGFpbmVyGAEg",
            "ASgLMjsuT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLkRQ",
            "YXJhbWV0ZXJDb250YWluZXJQYhJMCgdDb250ZW50GAIgASgLMjsuT3BlblRl",
            "c3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLkRQYXJhbWV0ZXJDb250",
            "YWluZXJQYiJVCgxHZXRKb2JJbmZvUGISRQoHRGlhZ0pvYhgBIAEoCzI0Lk9w",
            "ZW5UZXN0U3lzdGVtLk90eERpYWdNYW5hZ2VyLkNvbW1vbi5ERGlhZ1NlcnZp",
            "Y2VQYiJZChBHZXRKb2JQcm9ncmVzc1BiEkUKB0RpYWdKb2IYASABKAsyNC5P",
            "cGVuVGVzdFN5c3RlbS5PdHhEaWFnTWFuYWdlci5Db21tb24uRERpYWdTZXJ2",
            "aWNlUGIiVAoRU2VuZEZpbmFsUmVzdWx0UGISPwoGUmVzdWx0GAEgASgLMi8u",
            "T3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLkRSZXN1bHRQ",
            "YiJbChhTZW5kSW50ZXJtZWRpYXRlUmVzdWx0UGISPwoGUmVzdWx0GAEgASgL",
            "Mi8uT3BlblRlc3RTeXN0ZW0uT3R4RGlhZ01hbmFnZXIuQ29tbW9uLkRSZXN1",
            "bHRQYiIcCgxTZXRKb2JJbmZvUGISDAoEaW5mbxgBIAEoCSIkChFTZXRQcm9n",
            "cmVzc0luZm9QYhIPCgdwcm9jZXNzGAEgASgBYgZwcm90bzM="));
      // FromGeneratedCode parses the bytes and resolves imports against the dependency array. It
      // then pairs each GeneratedClrTypeInfo entry, by position, with the message at the same
      // position in the descriptor, so this list and the bytes must stay in the same order. Each
      // name array lists C# property names in field order. For example, AddBranchByIndexPb maps
      // its three fields to ParameterContainer, Content and Index. The leading null means the file
      // declares no top-level enums. The three trailing nulls in each entry mean that message has
      // no oneofs, nested enums or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TeltaTix.OtxDiagManager.Common.DiagComDataModelsPbReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.CreateResultPb), global::TeltaTix.OtxDiagManager.Common.CreateResultPb.Parser, new[]{ "DiagService", "CodeDescription", "VendorCodeDescription", "ResultType", "Severity", "ErrorCode", "VendorCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.CreateResponsePb), global::TeltaTix.OtxDiagManager.Common.CreateResponsePb.Parser, new[]{ "Result", "ResponseState" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.AddBranchByIndexPb), global::TeltaTix.OtxDiagManager.Common.AddBranchByIndexPb.Parser, new[]{ "ParameterContainer", "Content", "Index" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.AddBranchByNamePb), global::TeltaTix.OtxDiagManager.Common.AddBranchByNamePb.Parser, new[]{ "ParameterContainer", "Content", "ShortName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.AddBranchByValuePb), global::TeltaTix.OtxDiagManager.Common.AddBranchByValuePb.Parser, new[]{ "ParameterContainer", "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.AddEnvDataByDtcPb), global::TeltaTix.OtxDiagManager.Common.AddEnvDataByDtcPb.Parser, new[]{ "ParameterContainer", "Dtc" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.AddElementPb), global::TeltaTix.OtxDiagManager.Common.AddElementPb.Parser, new[]{ "ParameterContainer", "Content" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetJobInfoPb), global::TeltaTix.OtxDiagManager.Common.GetJobInfoPb.Parser, new[]{ "DiagJob" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.GetJobProgressPb), global::TeltaTix.OtxDiagManager.Common.GetJobProgressPb.Parser, new[]{ "DiagJob" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.SendFinalResultPb), global::TeltaTix.OtxDiagManager.Common.SendFinalResultPb.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.SendIntermediateResultPb), global::TeltaTix.OtxDiagManager.Common.SendIntermediateResultPb.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.SetJobInfoPb), global::TeltaTix.OtxDiagManager.Common.SetJobInfoPb.Parser, new[]{ "Info" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TeltaTix.OtxDiagManager.Common.SetProgressInfoPb), global::TeltaTix.OtxDiagManager.Common.SetProgressInfoPb.Parser, new[]{ "Process" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
